namespace ProductRegistration
{
    /// <summary>
    /// The products that the /exitiflicensed switch can name. The names match the product names
    /// used for licence folders, such as DotImage 7.0.
    /// </summary>
    public enum ArgumentProduct
    {
        None,
        DotImage,
        DotTwain
    }
}
