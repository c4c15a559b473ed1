namespace ProductActivationWizard
{
    /// <summary>
    /// The edition an evaluation licence is asked for; None for toolkits without editions.
    /// </summary>
    enum DotImageEdition
    {
        None,
        DocumentImaging
    }
}
