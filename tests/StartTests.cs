/*
 * Checks start-up decisions. ArgumentOptions turns command-line switches and positional words into
 * the product and version to check or install. VersioningUtilities decides whether an existing
 * licence counts for this machine. FindProductAndVersionFromPath reads the product and version
 * from the install folder.
 */
using System;
using System.IO;
using Xunit;

namespace ProductRegistration.Tests
{
    public class StartTests
    {
        [Fact]
        public void ExitIfLicensedWithoutALicenceForThisMachineLeavesTheWizardToOpen()
        {
            // The version for the licence check comes from the separate /version switch.
            ArgumentOptions ao = new ArgumentOptions(new string[] { "/exitiflicensed=DotTwain", "/version=7.0" });
            Assert.True(ao.ExitIfLicensed);
            Assert.Equal(ArgumentProduct.DotTwain, ao.ExitIfLicensedProduct);
            Assert.Equal("7.0", ao.ExitIfLicensedVersion);

            // The licence folder is moved to a temporary one, so the real one is never written.
            string appData = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string saved = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", appData);
            try
            {
                string product = ao.ExitIfLicensedProduct.ToString();
                // The licence folder is empty here, so there is no licence and the wizard goes on
                // to open. A null version is refused before any file is looked at.
                Assert.False(VersioningUtilities.IsMachineLicensedForProductAndVersion(product, ao.ExitIfLicensedVersion));
                Assert.False(VersioningUtilities.IsMachineLicensedForProductAndVersion(product, null));

                // A licence that names another machine does not count.
                string folder = new ProductActivateClient().GetLicenseFileLocationFolder(product, "7.0", false);
                Directory.CreateDirectory(folder);
                // This MachineID has seven pairs, not the six-pair form of adapter addresses, so
                // it can never equal this machine's ID.
                File.WriteAllText(folder + "\\Atalasoft.DotTwain.lic", "<License><MachineID>00:11:22:33:44:55:66</MachineID></License>");
                Assert.False(VersioningUtilities.IsMachineLicensedForProductAndVersion(product, "7.0"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", saved);
                Directory.Delete(appData, true);
            }
        }

        [Fact]
        public void SwitchesAreTakenOutWhereverTheyStand()
        {
            // Switches may start with '/' or '-', may stand anywhere and may use any case. The
            // switch value 7.1B comes back in lower case, and the words left over become the
            // product and version to install.
            ArgumentOptions ao = new ArgumentOptions(new string[] { "DotImage", "-ExitIfLicensed=DotImage", "7.1", "/VERSION=7.1B" });
            Assert.Equal(ArgumentProduct.DotImage, ao.ExitIfLicensedProduct);
            Assert.Equal("7.1b", ao.ExitIfLicensedVersion);
            Assert.Equal("DotImage", ao.ProductInstallation);
            Assert.Equal("7.1", ao.ProductVersion);

            // An unknown product is dropped without the flag; a switch needs one leading character.
            ao = new ArgumentOptions(new string[] { "/exitiflicensed=other", "exitiflicensed=dotimage" });
            // Neither argument ends up as ProductInstallation.
            Assert.False(ao.ExitIfLicensed);
            Assert.Equal(ArgumentProduct.None, ao.ExitIfLicensedProduct);
            Assert.Null(ao.ProductInstallation);
        }

        [Fact]
        public void ProductAndVersionComeFromTheNearestProductFolder()
        {
            string product = null, version = null;
            // Walking up from bin, "DotTwain 7.1" is met before "DotImage 6.0", so the nearer
            // folder decides.
            string path = Path.Combine(Path.GetTempPath(), "DotImage 6.0", "DotTwain 7.1", "bin");
            VersioningUtilities.FindProductAndVersionFromPath(path, ref product, ref version);
            Assert.Equal("DotTwain", product);
            Assert.Equal("7.1", version);

            product = "given";
            version = null;
            // "DotImage7.0" has no space after the product name, so nothing matches and both ref
            // values keep what they held.
            VersioningUtilities.FindProductAndVersionFromPath(Path.Combine(Path.GetTempPath(), "DotImage7.0"), ref product, ref version);
            Assert.Equal("given", product);
            Assert.Null(version);
        }
    }
}
