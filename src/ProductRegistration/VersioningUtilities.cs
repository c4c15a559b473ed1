using System;
using System.IO;
using System.Windows.Forms;

namespace ProductRegistration
{
    /// <summary>
    /// Start-up helpers: whether this machine already holds a licence for a product and version,
    /// and which product and version the program was installed with.
    /// </summary>
    public static class VersioningUtilities
    {
        /// <summary>
        /// True only when the product's licence folder for that version holds its main licence
        /// file (Atalasoft.dotImage.lic, or Atalasoft.DotTwain.lic for DotTwain) and the file's
        /// MachineID is this machine's. A null version is never licensed.
        /// </summary>
        public static bool IsMachineLicensedForProductAndVersion(string product, string version)
        {
            if (version == null)
                return false;
            ProductActivateClient client = new ProductActivateClient();
            string assembly = (product == ArgumentProduct.DotTwain.ToString()) ? "Atalasoft.DotTwain" : "Atalasoft.dotImage";
            string fileName = client.GetLicenseFileLocationFolder(product, version, false) + "\\" + assembly + ".lic";
            if (!File.Exists(fileName))
                return false;
            return client.GetTokenValueFromXML(File.ReadAllText(fileName), "MachineID") == ProductActivateClient.GetMacAddress();
        }

        /// <summary>
        /// Walks up from the program's folder. The first folder named "&lt;product&gt; &lt;version&gt;"
        /// for DotImage or DotTwain, such as "DotImage 7.0", sets both; otherwise both stay as
        /// they were.
        /// </summary>
        public static void FindProductAndVersionFromExecutingAssemblyPath(ref string product, ref string version)
        {
            FindProductAndVersionFromPath(Application.StartupPath, ref product, ref version);
        }

        internal static void FindProductAndVersionFromPath(string path, ref string product, ref string version)
        {
            for (DirectoryInfo folder = new DirectoryInfo(path); folder != null; folder = folder.Parent)
            {
                foreach (string name in new string[] { ArgumentProduct.DotImage.ToString(), ArgumentProduct.DotTwain.ToString() })
                {
                    if (folder.Name.StartsWith(name + " "))
                    {
                        product = name;
                        version = folder.Name.Substring(name.Length + 1);
                        return;
                    }
                }
            }
        }
    }
}
