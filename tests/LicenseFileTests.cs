/*
 * Checks the licence-file and registry helpers of ProductActivateClient. LicenseFileTests turns a
 * License into licence XML, reads values back with GetTokenValueFromXML, saves the file and checks
 * the machine ID against the adapter list that MACInfo reports. RegistryTests builds its own keys
 * under HKLM before each test and deletes them afterwards, so GetRegistryFolder and
 * GetVersionNumber run against a known set of versions.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using Atalasoft.Imaging;
using Microsoft.Win32;
using ProductActivationWizard.com.atalasoft;
using Xunit;

namespace ProductRegistration.Tests
{
    public class LicenseFileTests
    {
        private ProductActivateClient _client = new ProductActivateClient();

        [Fact]
        public void ReturnedLicenceIsSavedAsLicenceFileText()
        {
            // The serial number holds & and <, so the assertions below show that both survive as
            // text through the XML and back.
            License license = new License();
            license.Assembly = "Atalasoft.dotImage";
            license.SerialNumber = "SN-1 & <2>";
            // Entries are split at ';' and each one only at its first '=', so "PDF=a=b" becomes a
            // Flag named PDF whose text is "a=b", and there are two flags in all.
            license.Flags = "OCR=1;PDF=a=b";
            license.MachineID = "02:FC:00:00:00:01";
            string xml = _client.GetXMLFromLicense(license);

            Assert.Equal("SN-1 & <2>", _client.GetTokenValueFromXML(xml, "SerialNumber"));
            // The token is asked for in lower case and still found.
            Assert.Equal("02:FC:00:00:00:01", _client.GetTokenValueFromXML(xml, "machineid"));
            // Version and ServerCPUs were never set on the licence, so no element for them comes
            // back and the lookup gives null.
            Assert.Null(_client.GetTokenValueFromXML(xml, "Version"));
            Assert.Null(_client.GetTokenValueFromXML(xml, "ServerCPUs"));
            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            XmlNodeList flags = document.DocumentElement.SelectNodes("Flag");
            Assert.Equal(2, flags.Count);
            Assert.Equal("PDF", flags[1].Attributes["Name"].Value);
            Assert.Equal("a=b", flags[1].InnerText);
            // The Flag elements sit between SerialNumber and MachineID.
            Assert.Equal("SerialNumber", flags[0].PreviousSibling.Name);
            Assert.Equal("MachineID", flags[1].NextSibling.Name);

            // A fresh folder under the temp path keeps the saved file apart from any real licence
            // folder, and the finally block removes it.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            try
            {
                // With a folder given, the returned path is that folder with a trailing backslash,
                // and the file is named after the licence's assembly plus ".lic".
                Assert.Equal(folder + "\\", _client.SaveLicenseFileNoPrompt(xml, license.Assembly, null, folder));
                string saved = File.ReadAllText(Path.Combine(folder, "Atalasoft.dotImage.lic"));
                // The file on disk has the XML's line feeds written as CR LF.
                Assert.Equal(xml.Replace("\n", "\r\n"), saved);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void MachineIdIsTheFirstRealAdapterAddress()
        {
            string[] macs = MACInfo.GetMacInfo();
            // Every address is six upper-case hex pairs separated by colons.
            Assert.All(macs, mac => Assert.Matches("^([0-9A-F]{2}:){5}[0-9A-F]{2}$", mac));
            // The expected machine ID is the first address that is not all zeros and does not
            // begin with one of the listed prefixes; when no address qualifies, nothing is
            // compared.
            string expected = Array.Find(macs, mac => mac != "00:00:00:00:00:00" && !Regex.IsMatch(mac, "^00:(05:69|0C:29|1C:14|50:56)"));
            if (expected != null)
                Assert.Equal(expected, ProductActivateClient.GetMacAddress());
        }
    }

    public class RegistryTests : IDisposable
    {
        // A product name of the tests' own, so no real product's keys are touched.
        private const string Product = "ProductRegistrationTests";
        private ProductActivateClient _client = new ProductActivateClient();

        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards, so each test
        /// starts from these four keys. 2.0 gets no AssemblyBasePath value.
        /// </summary>
        public RegistryTests()
        {
            foreach (string version in new string[] { "3.5", "7.0", "7,1" })
            {
                RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\Atalasoft\" + Product + @"\" + version);
                key.SetValue("AssemblyBasePath", "folder " + version);
                key.Close();
            }
            Registry.LocalMachine.CreateSubKey(@"Software\Atalasoft\" + Product + @"\2.0").Close();
        }

        public void Dispose()
        {
            Registry.LocalMachine.DeleteSubKeyTree(@"Software\Atalasoft\" + Product);
        }

        [Fact]
        public void NewestNumericVersionIsChosenUnlessOneIsGiven()
        {
            // 7,1 is no number with a decimal point, so 7.0 is the newest; for old versions it
            // scores 4, still above 3.5.
            string version = null;
            // With no version given, the newest usable one is chosen and written back through the
            // ref argument.
            Assert.Equal("folder 7.0", _client.GetRegistryFolder(Product, false, ref version));
            Assert.Equal("7.0", version);
            version = null;
            Assert.Equal("folder 7.0", _client.GetRegistryFolder(Product, true, ref version));

            version = "3.5";
            Assert.Equal("folder 3.5", _client.GetRegistryFolder(Product, false, ref version));
            version = "2.0";
            // 2.0 exists but has no AssemblyBasePath, so no folder comes back; the same goes for a
            // product with no key at all.
            Assert.Null(_client.GetRegistryFolder(Product, false, ref version));
            Assert.Null(_client.GetRegistryFolder(Product + "Missing", false, ref version));

            // A version that isn't installed gives way to the one that is, even when that is the
            // only subkey.
            foreach (string other in new string[] { "3.5", "7,1", "2.0" })
                Registry.LocalMachine.DeleteSubKey(@"Software\Atalasoft\" + Product + @"\" + other);
            version = "8.0";
            // The requested 8.0 is replaced by the installed 7.0, and the ref argument now holds
            // it.
            Assert.Equal("folder 7.0", _client.GetRegistryFolder(Product, false, ref version));
            Assert.Equal("7.0", version);
        }

        [Fact]
        public void VersionDefaultsWhenNothingIsInstalled()
        {
            // The default is only tested when no DotImage key is present.
            Assert.Null(Registry.LocalMachine.OpenSubKey(@"Software\Atalasoft\DotImage"));
            AssemblyVersion version = _client.GetVersionNumber(false, false);
            Assert.Equal(7, version.Major);
            Assert.Equal(0, version.Minor);
            // With both arguments true the default major version is 4.
            Assert.Equal(4, _client.GetVersionNumber(true, true).Major);
        }
    }
}
