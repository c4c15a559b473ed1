/*
 * Entry point of the activation utility. It parses the arguments and exits at once when the
 * requested product is already licensed. If either product or version is missing, it fills both in
 * from the executable's path, then runs the main form. Any exception ends in an error box with the
 * messages and stack traces.
 */
using System;
using System.Windows.Forms;
using System.Text;

namespace ProductRegistration
{
    static class Program
    {
        [STAThread]
        static void Main(string [] args)
        {
            try
            {
                ArgumentOptions ao = new ArgumentOptions(args);

                // The short-circuit runs the license check only when the switch named a known
                // product; the enum name, such as DotImage, is what gets passed.
                if (ao.ExitIfLicensed && VersioningUtilities.IsMachineLicensedForProductAndVersion(ao.ExitIfLicensedProduct.ToString(), ao.ExitIfLicensedVersion))
                {
                    return;
                }

                String product = ao.ProductInstallation;
                String version = ao.ProductVersion;

                if (product == null || version == null)
                {
                    VersioningUtilities.FindProductAndVersionFromExecutingAssemblyPath(ref product, ref version);
                }
                // Versions under three characters, such as 5, count as absent and reach Form1 as
                // null.
                if ((version != null) && (version.Length < 3))
                {
                    version = null;
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1(product, version));
            }
            catch (Exception x)
            {
                StringBuilder message = new StringBuilder();
                message.Append("Exception:  " + x.Message + "\r\n\r\n" + x.StackTrace);
                if (x.InnerException != null)
                    message.Append("\r\n\r\nInner Exception: " + x.InnerException.Message + "\r\n\r\n" + x.InnerException.StackTrace);
                MessageBox.Show("There was an error running the activation utility.\r\n\r\n" + message.ToString(), "Application Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
