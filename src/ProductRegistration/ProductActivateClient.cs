/*
 * Gathers machine details for product activation and writes the licence XML that comes back to
 * disk. GetRegInfo collects the serial, a network adapter address, the user and machine names, the
 * CPU count and an installed version; GetVersionNumber works out that version from the registry
 * subkey names under the vendor key and from the file version of a DLL found under the registered
 * folder. SaveLicenseFile maps the assembly to a product name, then derives a target folder (a
 * LocalApplicationData path, or the registry folder when oldVersion is set) or asks the user for
 * one, and SaveLicenseFileNoPrompt writes the .lic file with CRLF line ends. An instance carries
 * state from one save to the next: whether to back up files it would overwrite, the single backup
 * folder it chose, and the proxy that SetProxy sets for IsConnected. GetXMLFromLicense builds the
 * same XML shape that CheckExpiredTag and GetTokenValueFromXML read.
 */
using System;
using System.Globalization;
using System.Net;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Atalasoft.Imaging;
using ProductActivationWizard.com.atalasoft;
using Microsoft.Win32;
using System.Collections;
using System.Diagnostics;

namespace ProductRegistration
{
    public class ProductActivateClient
    {
        /// <summary>
        /// Null until SetProxy runs; within this class only IsConnected applies it.
        /// </summary>
        private WebProxy _proxy;
        /// <summary>
        /// One dialog is kept for the whole instance, so each later prompt opens at the path chosen
        /// the previous time.
        /// </summary>
        private FolderBrowserDialog _folderBrowse = new FolderBrowserDialog();
        /// <summary>
        /// The answer to the backup question; it stays false until the user says Yes, and it is
        /// reused for every later existing file.
        /// </summary>
        private bool _backupBeforeOverwrite = false;
        /// <summary>
        /// Set by the first backup and reused afterwards, so all backups made by this instance go
        /// to one folder, even when the licence files sit in different folders.
        /// </summary>
        internal string _backupFolder;
        /// <summary>
        /// True until the first existing file is met, which makes the backup question appear only
        /// once per instance.
        /// </summary>
        internal bool _showBackupOption = true;

        public ProductActivateClient()
        {
            _proxy = null;
        }

        /// <summary>
        /// Replaces any earlier proxy with one at address that uses the given credentials. _proxy
        /// is assigned before the Uri is built, so an address that is not an absolute URI throws
        /// and leaves a proxy with no address in _proxy.
        /// </summary>
        public WebProxy SetProxy(string address, string username, string password)
        {
            _proxy = new WebProxy();

            _proxy.Address = new Uri(address);

            _proxy.Credentials = new NetworkCredential(username,
                                                       password);

            return _proxy;
        }

        //
        //  This one prompts for a path when no product folder is known
        //
        public string SaveLicenseFile(string lic, string assembly, Form form, 
            string version, bool oldVersion)
        {
            // look up the product name
            string productName = ProductNameFromAssembly(assembly);
            // look up product location
            string folder = GetLicenseFileLocationFolder(productName, version, oldVersion);
            // for JoltImage we want to always prompt
            if (productName == "JoltImage")
                return SaveLicenseFilePrompt(lic, assembly, form);

            // Every other product arrives here. folder is null when version is null, or, with
            // oldVersion, when the registry yields no folder. An unknown assembly has already been
            // reported by ProductNameFromAssembly's message box and still reaches this point with
            // a null product name.
            if (folder == null)
            {
                MessageBox.Show(form,
                    "A copy SDK was not detected on your PC, or the correct version number could not be found.  Please specify a location to save your license files.");
                // Returns null if the user cancels the folder dialog.
                return SaveLicenseFilePrompt(lic, assembly, form);
            }
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            // Returns the folder with a trailing backslash, whether or not the file ends up being
            // written.
            return SaveLicenseFileNoPrompt(lic, assembly, form, folder);
        }

        /// <summary>
        /// Titles the shared dialog with the assembly name. Cancel returns null and writes nothing;
        /// OK saves into the chosen path under the same backup and overwrite rules.
        /// </summary>
        private string SaveLicenseFilePrompt(string lic, string assembly, Form form)
        {
            _folderBrowse.Description = "Path for '" + assembly + "' license:";
            if (_folderBrowse.ShowDialog(form) == DialogResult.OK)
            {
                return SaveLicenseFileNoPrompt(lic, assembly, form,
                                        _folderBrowse.SelectedPath);
            }
            return null;
        }

        /// <summary>
        /// Only the non-old branch uses version. The old branch lets GetRegistryFolder pick the
        /// highest registered version capped at 4, so the value passed in is not used there.
        /// </summary>
        public string GetLicenseFileLocationFolder(string productName, string version, bool oldVersion)
        {
            // if a version is not found, we need to prompt for a location
            if (version == null)
                return null;
            // version 4.x installations use the folder from the registry
            if (oldVersion)
                return GetRegistryFolder(productName, oldVersion);
            // everything above 4.x puts licenses in LocalApplicationData
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Example: product P and version 7.0 give <LocalApplicationData>\<vendor>\P 7.0.
            // Nothing checks that this path exists; SaveLicenseFile creates it.
            string folder = appData + "\\Atalasoft\\" + productName + " " + version;
            return folder;
        }

        /// <summary>
        /// Writes lic into folder under the name from LicenseFileName and asks about backup and
        /// overwrite when that file already exists. It returns folder with a trailing backslash
        /// even when No or Cancel meant nothing was written.
        /// </summary>
        public string SaveLicenseFileNoPrompt(string lic, string assembly, Form form, string folder)
        {
            // Make sure it has CRLF and not just LF
	        string guts = lic.Replace("\n", "\r\n");

            // Make sure the directory exists
	        if (!Directory.Exists(folder))
	        {
         		// CreateDirectory also creates any missing parent folders in the same call.
         		Directory.CreateDirectory(folder);
            }

            // Add a trailing slash if its not there
	        if(folder[folder.Length-1] != '\\')
	        {
                // Needed because fileName is built by plain concatenation: C:\Lic becomes C:\Lic\,
                // so the file lands at C:\Lic\A.B.lic rather than C:\LicA.B.lic.
                folder += "\\";	         	
			}

            // Write stuff out to the licensefile
            string fileName = folder + LicenseFileName(assembly);

            // Starts as Yes, so a new file is written without any question; only an existing file
            // can change this.
            DialogResult response = DialogResult.Yes;
            if (File.Exists(fileName))
            {
                // Asked only on the first collision; the answer sets _backupBeforeOverwrite for
                // every later save by this instance.
                if (_showBackupOption)
                {
                    _showBackupOption = false;
                    response = MessageBox.Show(form,
                        "Would you like to backup existing files that may be overwritten?", "Backup Existing Licenses",
                        MessageBoxButtons.YesNo, 
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    _backupBeforeOverwrite = (response == DialogResult.Yes);
                }
                                  
                // With backup on, the existing file is copied away and response stays Yes, so the
                // file is overwritten without asking. With backup off, the Yes/No/Cancel answer
                // decides, and both No and Cancel skip the write.
                if (_backupBeforeOverwrite)
                {
                    BackupLicenseFile(fileName);      
                }
                else
                {
                    response = MessageBox.Show(form,
                        fileName + " already exists.  Do you wish to overwrite?",
                        "Save License File", MessageBoxButtons.YesNoCancel);
                }
            }
            if (response == DialogResult.Yes)
            {
                // FileMode.Create truncates an existing file, so the old content survives only in
                // a backup copy, if one was made.
                FileStream saveTo =
                    new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.Write);
                StreamWriter writer = new StreamWriter(saveTo);
                writer.Write(guts);
                // The writer is closed first so that its buffered text reaches the file before the
                // stream is closed.
                writer.Close();
                saveTo.Close();
            
                // Check for expire tag, if so give good news.
                CheckExpiredTag(lic);
            }
            return folder;
        }

        /// <summary>
        /// Example: webcapture.WebCaptureProduct maps to the product that always prompts and gives
        /// the literal prefix, then webcapture, then .lic. Any other assembly gives
        /// &lt;assembly&gt;.lic, e.g. A.B gives A.B.lic. An unknown assembly also falls to the
        /// default here, after its lookup has shown the error box once more.
        /// </summary>
        private string LicenseFileName(string assembly)
        {
            string file = null;
            string productName = ProductNameFromAssembly(assembly);
            switch (productName)
            {
                case "JoltImage":
                    // product name plus the first part of the assembly name
                    file = "JoltImage." + assembly.Substring(0, assembly.IndexOf('.'));
                    break;
                default:
                    // big.image.LIC for .net
                    file = assembly;
                    break;
            }
            return file + ".lic";
        }

        /// <summary>
        /// Looks only at the direct children of a top-level License element. A Flag element with
        /// any attribute whose value is EXPIRE, in any letter case, supplies expireDate, and the
        /// first such Flag ends the scan. SerialNumber is picked up only if it comes before that
        /// Flag, which is the order GetXMLFromLicense writes; otherwise the message shows empty
        /// brackets.
        /// </summary>
        private void CheckExpiredTag(string lic) 
        {
            // Is a License expiring?
            string expireDate = null;
            string serial = null;
            

            XmlDataDocument myDoc = new XmlDataDocument();
            // With no resolver, DTDs or external entities referenced by the licence text are not
            // fetched while parsing.
            myDoc.XmlResolver = null;
            // Parses the original lic, not the CRLF copy. Malformed XML throws XmlException here,
            // after the file has already been written.
            myDoc.LoadXml(lic);

            foreach (XmlNode node in myDoc.ChildNodes)
            {
                if (node.Name == "License")
                {
                    foreach (XmlNode child in node.ChildNodes)
                    {
                        if (child.Name == "SerialNumber")
                            serial = child.InnerText;
                        else
                            if (child.Name == "Flag" && child.Attributes != null)
                            {
                                for (int i = 0; i < child.Attributes.Count; i++)
                                {
                                    // Upper-casing the value lets Expire, expire and EXPIRE all
                                    // match.
                                    if (child.Attributes[i].Value.ToUpper() == "EXPIRE")
                                    {
                                        expireDate = child.InnerText;
                                        break;
                                    }
                                }
                            }
                        // if we found the expire date, stop
                        if (expireDate != null)
                            break;
                    }
                }
                // if we found the expire date, stop
                if (expireDate != null)
                    break;
            }
            
            // if we're still expiring, show the good news.
            if (expireDate != null)
            {
                MessageBox.Show("The serial number [" + serial + "] has too many activations.\r\n"
                    + "This machine was granted a temporary license, which will expire on "
                    + expireDate + ".\r\n\r\nAnything you build with this license will also expire on that date.\r\n"
                    + "You must contact DotImage Support to resolve this issue.\r\n\r\n"
                    + "DO NOT DEPLOY ANYTHING YOU BUILD WITH THIS LICENSE -- IT WILL STOP WORKING ON THE EXPIRY DATE."
                    , "License has too many activations"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the text of the first direct child of the License root whose element name
        /// matches name, ignoring case; for example, serialnumber matches SerialNumber. Nested
        /// elements are not searched, and no match or no License root gives null. All Flag elements
        /// share one name, so asking for Flag returns the first one's text.
        /// </summary>
        public string GetTokenValueFromXML(string xmlString, string name) 
        {
        	XmlDataDocument myDoc = new XmlDataDocument();
            myDoc.XmlResolver = null;
            myDoc.LoadXml(xmlString);

            foreach (XmlNode node in myDoc.ChildNodes)
            {
                if (node.Name == "License")
                {
                    foreach (XmlNode child in node.ChildNodes) 
                    {
                        if (child.Name.ToUpper() == name.ToUpper())
                        {
                            return child.InnerText;
                        }
                    }
                }
            }
            
            return null;
        }

        /// <summary>
        /// The licence-file text: a License root with one child element per field that is set, in
        /// the class's order. Flags such as "EXPIRE=2027-01-31;OCR=1" become
        /// &lt;Flag Name="EXPIRE"&gt;2027-01-31&lt;/Flag&gt; children, the form CheckExpiredTag reads.
        /// </summary>
        public string GetXMLFromLicense(License license)
        {
            // XmlWriter takes the encoding it declares from the TextWriter. A plain StringWriter
            // reports UTF-16; this wrapper makes the declaration say utf-8, although the result is
            // still a .NET string.
            StringWriterWithEncoding text = new StringWriterWithEncoding(Encoding.UTF8);
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            XmlWriter writer = XmlWriter.Create(text, settings);

            writer.WriteStartElement("License");
            WriteLicenseElement(writer, "Assembly", license.Assembly);
            WriteLicenseElement(writer, "Version", license.Version);
            WriteLicenseElement(writer, "SerialNumber", license.SerialNumber);
            WriteLicenseElement(writer, "Name", license.Name);
            WriteLicenseElement(writer, "Expiration", license.Expiration);
            WriteLicenseElement(writer, "WebDeployUrl", license.WebDeployUrl);
            // Examples: A=1;;B gives Flag A with text 1 and Flag B with empty text, because the
            // empty segment is dropped. K=a=b splits at the first = only, giving name K and text
            // a=b.
            if (license.Flags != null)
            {
                foreach (string flag in license.Flags.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] parts = flag.Split(new char[] { '=' }, 2);
                    writer.WriteStartElement("Flag");
                    writer.WriteAttributeString("Name", parts[0]);
                    writer.WriteString(parts.Length > 1 ? parts[1] : "");
                    writer.WriteEndElement();
                }
            }
            WriteLicenseElement(writer, "MachineID", license.MachineID);
            // Zero counts as unset and is left out; any other count is written with invariant
            // digits.
            if (license.ServerCPUs != 0)
                WriteLicenseElement(writer, "ServerCPUs", license.ServerCPUs.ToString(CultureInfo.InvariantCulture));
            WriteLicenseElement(writer, "ServerIP", license.ServerIP);
            WriteLicenseElement(writer, "TiedAssembly", license.TiedAssembly);
            WriteLicenseElement(writer, "Signature", license.Signature);
            WriteLicenseElement(writer, "MachineName", license.MachineName);
            WriteLicenseElement(writer, "UserName", license.UserName);
            WriteLicenseElement(writer, "PublicKey", license.PublicKey);
            writer.WriteEndElement();
            // Close has to run before ToString, because it flushes the buffered end tags into
            // text.
            writer.Close();
            return text.ToString();
        }

        /// <summary>
        /// Skips null values, so an unset field produces no element; an empty string still produces
        /// an empty element.
        /// </summary>
        private static void WriteLicenseElement(XmlWriter writer, string name, string value)
        {
            if (value != null)
                writer.WriteElementString(name, value);
        }

        #region private class StringWriterWithEncoding
      
        /// <summary>
        /// A StringWriter whose Encoding property reports the encoding given at construction
        /// instead of its default. Only that reported value changes; the buffer still holds
        /// ordinary string characters.
        /// </summary>
        private class StringWriterWithEncoding : StringWriter
        {
            private Encoding encoding;

            public StringWriterWithEncoding(StringBuilder sb, Encoding encoding)
                : base(sb)
            {
                this.encoding = encoding;
            }
            public StringWriterWithEncoding(Encoding encoding)
            {
                this.encoding = encoding;
            }
            public override Encoding Encoding
            {
                get { return encoding; }
            }
        }
        #endregion

        /// <summary>
        /// On the first call, picks &lt;folder of filename&gt;\License Backup &lt;MM-dd-yyyy&gt; #N
        /// using the smallest N from 1 up whose directory does not exist, creates it and keeps it
        /// in _backupFolder; later calls copy straight into that folder. Example: if #1 and #2
        /// already exist for today, #3 is created.
        /// </summary>
        private void BackupLicenseFile(string filename)
        {
            // We have a selected path. Does it exist?
            if (_backupFolder == null)
            {
                // Get the folder of the selected file.
                string parentFolder = Path.GetDirectoryName(filename);
                string guessedFolder = parentFolder + @"\License Backup " + DateTime.Now.ToString("MM-dd-yyyy",CultureInfo.InvariantCulture) + " #";

                for (int index = 1; index < Int32.MaxValue; index++)
                {
                    string testFile = guessedFolder + index;
                    if (!Directory.Exists(testFile))
                    {
                        _backupFolder = testFile;
                        break;
                    }
                }
                // Null only if every index up to Int32.MaxValue already exists; #1 is then used
                // without being created.
                if (_backupFolder == null)
                {
                    _backupFolder = guessedFolder + "1";                   
                }
                else
                {
                    //Create the directory to put it in.
                    Directory.CreateDirectory(_backupFolder);
                }
            }
            // Overwrite is true, so backing up a second file with the same name into the shared
            // folder replaces the first copy.
            File.Copy(filename, _backupFolder + Path.DirectorySeparatorChar + Path.GetFileName(filename),true);
        }


        /// <summary>
        /// Collects the fields sent for activation. When no usable adapter is found, GetMacAddress
        /// throws ApplicationException, which reaches the caller before any info is returned.
        /// </summary>
        public ProductRegistrationInfo GetRegInfo(string serial, bool oldVersion)
        {
            ProductRegistrationInfo info = new ProductRegistrationInfo();

            info.SerialNumber = serial;
            info.MachineID = GetMacAddress();
            info.MachineUser = Environment.UserName;
            info.MachineName = Environment.MachineName;
            info.NumCpus = GetProcessorCount();

            // A non-null serial starting with DT (case-sensitive) takes GetVersionNumber's
            // isDotTwain branch; all other serials, including null, take the other branch.
            if (serial != null && serial.StartsWith("DT"))
                info.Version = GetVersionNumber(true, oldVersion);
            else
                info.Version = GetVersionNumber(false, oldVersion);

            return info;
        }

        /// <summary>
        /// Reads NUMBER_OF_PROCESSORS; Windows environment names ignore case. An unset variable
        /// gives 0, because Convert.ToInt32(null) returns 0, and non-numeric text throws
        /// FormatException.
        /// </summary>
        public static int GetProcessorCount()
        {
            // Grab the environment variable
            return Convert.ToInt32(Environment.GetEnvironmentVariable("number_of_processors"));
        }

        /// <summary>
        /// Prefers the first address that is neither all zero nor in one of the listed
        /// virtual-adapter ranges. If none qualifies, it scans from the end and takes the last
        /// non-zero address. Example: an address in the 00:50:56 range followed by an all-zero one
        /// fails the first loop, and the second loop returns the 00:50:56 one. An empty list, or
        /// one that is all zero, throws ApplicationException.
        /// </summary>
        public static string GetMacAddress()
        {
            // Grab the MAC address
            string[] macs = MACInfo.GetMacInfo();

            if (macs == null || macs.Length == 0)
                throw new ApplicationException("Network Adapter not found.  System must have a network adapter to activate product.");

            foreach (string s in macs) {
                if (!IsVMWareMac(s) && s != "00:00:00:00:00:00")
                    return s;
            }
            // if we somehow got through the whole list without returning a non-VMware mac, get the last one
            for (int i = macs.Length -1; i >= 0; i--)
            {
                string mac = macs[i];
                if (mac != "00:00:00:00:00:00")
                    return mac;
            }
            throw new ApplicationException("Network Adapter not found.  System must have a network adapter to activate product.");
        }

        /// <summary>
        /// Matching is case-sensitive, so only upper-case hex such as 00:0C:29 is recognised;
        /// 00:0c:29 is not.
        /// </summary>
        private static bool IsVMWareMac(string mac)
        {
            // Here are the known vmware mac address prefixes.
            // 00:05:69 - VMWare Platform
            // 00:0C:29 - VMWare VCenter
            // 00:1C:14 - VMWare ESX
            // 00:50:56 - VMWare ESX 

            if (mac.StartsWith("00:05:69")
                || mac.StartsWith("00:0C:29")
                || mac.StartsWith("00:1C:14")
                || mac.StartsWith("00:50:56"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true only when a request to the configured activation URL produces a response.
        /// Any exception, including a WebException for an HTTP error status or a timeout, gives
        /// false. The body is never read, and the finally block closes whichever of response,
        /// stream and reader were created.
        /// </summary>
        public bool IsConnected()
        {
            // Quick ping of the activate server
            bool connected = true;

            WebRequest req = null;
            WebResponse response = null;
            Stream stream = null;
            Encoding enc = null;
            StreamReader stReader = null;

            try
            {
	            req = WebRequest.Create(ProductActivationWizard.Properties.Settings.Default.AtalasoftToolkitActivation_com_atalasoft_ProductActivation);
	            // The proxy from SetProxy is applied only when one has been set; otherwise the
	            // request keeps its default proxy settings.
	            if (_proxy != null)
                    req.Proxy = _proxy;

                response = req.GetResponse();
                stream = response.GetResponseStream();
                enc = Encoding.GetEncoding("utf-8");

                // Pipes the stream to a higher level stream reader with the required encoding format. 
                stReader = new StreamReader(stream, enc);
            }
            catch (Exception)
            {
	            connected = false;
            }
            finally
            {
                if (response != null)
                    response.Close();
                if (stream != null)
                    stream.Close();
                if (stReader != null)
                    stReader.Close();
            }
            return connected;
        }

        /// <summary>
        /// Maps an assembly name to the product name used in folder paths, registry keys and file
        /// names, matching exactly and case-sensitively. An unknown name shows an error box and
        /// returns null, so callers receive null after the user has already been told.
        /// </summary>
        public string ProductNameFromAssembly(string assembly) 
        {
            switch (assembly) {
                case "Atalasoft.PdfDoc":
                    return "DotImage";
                case "Atalasoft.DotTwain":
                    return "DotTwain";
                case "Atalasoft.dotImage":
                case "Atalasoft.dotImage.Jpeg2000":
                case "Atalasoft.dotImage.Jbig2":
                case "Atalasoft.dotImage.BarcodeReader":
                case "Atalasoft.dotImage.PdfRasterizer":
                case "Atalasoft.DotAnnotate":
                case "Atalasoft.dotImage.Ocr":
                case "Atalasoft.dotImage.Isis":
                case "Atalasoft.dotImage.Dwg":
                    return "DotImage";
                case "Atalasoft.WingScan":
                    return "DotImage";
                case "imaging.ImagingProduct":
                case "webcapture.WebCaptureProduct":
                case "barcoding.reading.BarcodingProduct":
                    return "JoltImage";
                default:
                    // also treat any new dotImage module as DotImage
                    if (assembly.StartsWith("Atalasoft.dotImage"))
                        return "DotImage";
                    // Reached when no case and no prefix matched. The prefix test is
                    // case-sensitive, so atalasoft.dotImage.X is not caught and ends at the error
                    // box.
                    break;
            }
                
            MessageBox.Show("Assembly name " + assembly + " not found.  Please report this to DotImage Support.");    
            return null;
        }

        /// <summary>
        /// Form1._productVersion is passed by reference only when Form1._productInstallation names
        /// the same registry key that is about to be read, so that lookup may use it, fill it in or
        /// replace it; every other path reads the highest version and leaves it alone. Without an
        /// installation, the key choice matches ProductNameFromAssembly's but skips its error box
        /// for unknown names.
        /// </summary>
        public string GetFolderFromAssembly(string assembly, bool oldVersion)
        {
            // if we have a product in the license, override
            if (Form1._productInstallation != null)
            {
                string productName = ProductNameFromAssembly(assembly);

                if ( productName == "DotTwain" )
                {
                    if ( Form1._productInstallation == "DotTwain" )
                        return GetRegistryFolder("DotTwain", oldVersion, ref Form1._productVersion);
                    return GetRegistryFolder("DotTwain", oldVersion);
                }
                if (Form1._productInstallation == "DotImage")
                    return GetRegistryFolder("DotImage", oldVersion, ref Form1._productVersion);

                return GetRegistryFolder("DotImage", oldVersion);
            }
            if (assembly == "Atalasoft.DotTwain")
                return GetRegistryFolder("DotTwain", oldVersion);
            return GetRegistryFolder("DotImage", oldVersion);  
        }

        /// <summary>
        /// Returns the AssemblyBasePath value from
        /// HKLM\Software\&lt;vendor&gt;\&lt;product&gt;\&lt;version&gt; and reports back through
        /// version the subkey actually read. It returns null when the product key, the value or a
        /// usable subkey is missing. When no version subkey parses, it returns the shared
        /// ManagedAssemblies folder if that exists. Keys are opened read-only.
        /// </summary>
        public string GetRegistryFolder(string productName, bool oldVersion, ref string version)
        {
            string keyPath = @"Software\Atalasoft\" + productName;
            RegistryKey regKey = Registry.LocalMachine.OpenSubKey(keyPath);
            if (regKey == null)
            {
                // On 64-bit Windows, 32-bit registrations are stored under Wow6432Node.
                keyPath = @"Software\Wow6432Node\Atalasoft\" + productName;
                regKey = Registry.LocalMachine.OpenSubKey(keyPath);
            }

            if (regKey != null)
            {
                if (version == null)
                {
                    // Subkey names are read as numbers with only a decimal point allowed: 7.0
                    // parses, while v7 or 7,0 is skipped, and a value of 0 or less is never
                    // chosen. Example with 3.5, 4.2, 7.0 in that order: normally 7.0 wins. With
                    // oldVersion each value is capped at 4, so 4.2 reaches 4 first and 7.0 only
                    // ties it, and 4.2 is kept. Comparison is numeric, so 10.1 beats 7.2.
                    string[] versions = regKey.GetSubKeyNames();
                    double biggestKeyNumber = 0;

                    foreach (string str in versions)
                    {
                        double thisNumber = 0;
                        if (!Double.TryParse(str, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out thisNumber))
                            continue;
                        if (oldVersion && thisNumber > 4)
                            thisNumber = 4;
                        if (thisNumber > biggestKeyNumber)
                        {
                            biggestKeyNumber = thisNumber;
                            version = str;
                        }
                    }
                }

                // Reached only when no subkey parsed to a value above 0; version stays null for
                // the caller.
                if (version == null)
                {
                    string dataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                        + @"\Atalasoft\ManagedAssemblies";
                    if ( Directory.Exists(dataFolder) )
                        return dataFolder;
                    return null;
                }
                  
                // Reached when the requested version has no subkey. version is replaced by the first
                // subkey, or by any key scoring above it, and null is returned if the result still
                // cannot be opened.
                RegistryKey subKey = regKey.OpenSubKey(version);
            
                // Here the starting value is the first subkey name itself, so with oldVersion and
                // names 7.0 then 4.2, 7.0 is capped to 4, 4.2 only ties it, and 7.0 is opened; the
                // cap limits the score, not the subkey chosen. If the first name is not a number,
                // null is returned without trying the others.
                if (subKey == null)
                {
                    string[] versions = regKey.GetSubKeyNames();
                    if (versions != null && versions.Length > 0)
                    {
                        double biggestKeyNumber = 0;
                        if (!Double.TryParse(versions[0], NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out biggestKeyNumber))
                            return null;
                        version = versions[0];
                        if (oldVersion && biggestKeyNumber > 4)
                            biggestKeyNumber = 4;
                        foreach (string str in versions)
                        {
                            double thisNumber = 0;
                            if (!Double.TryParse(str, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out thisNumber))
                                continue;
                            if (oldVersion && thisNumber > 4)
                                thisNumber = 4;
                            if (thisNumber > biggestKeyNumber)
                            {
                                biggestKeyNumber = thisNumber;
                                version = str;
                            }
                        }
                        if (version == null)
                            return null;
                        subKey = regKey.OpenSubKey(version);
                        if (subKey == null)
                            return null;
                    }
                    else
                        return null;
                }
                   
                // The folder is the key's AssemblyBasePath value as text. Without that value the
                // method returns null even though a version was chosen, and version keeps that
                // choice.
                object folder = subKey.GetValue("AssemblyBasePath");
                if (folder != null)
                    return folder.ToString();
               
            }
            return null;
        }

        /// <summary>
        /// Lets the registry choose: a fresh null version means the highest parsable subkey is
        /// used, and that choice is discarded.
        /// </summary>
        private string GetRegistryFolder(string productName, bool oldVersion)
        {
            string version = null;
            return GetRegistryFolder(productName, oldVersion, ref version);
        }

        /// <summary>
        /// Both branches read the same product key and differ only in which DLL is looked for. The
        /// result combines the chosen registry subkey name (tagVer) with that DLL's product
        /// version.
        /// </summary>
        public AssemblyVersion GetVersionNumber(bool isDotTwain, bool oldVersion) 
        {
            string product, assembly;
            if (isDotTwain)
            {
                product = "DotImage";
                assembly = "Atalasoft.DotTwain.dll";
            }
            else
            {
                product = "DotImage";
                assembly = "Atalasoft.dotImage.dll";
            }

            string tagVer = null;
            // tagVer is passed by reference, so after this call it holds the subkey name the
            // registry lookup settled on, or null when none was found.
            FileVersionInfo versionInfo = GetFileVersionFromAssembly(GetRegistryFolder(product, oldVersion, ref tagVer), assembly);
            if (isDotTwain)
            {
                // For DotTwain, if the version is below 5, look in the DotTwain install folder instead
                if (versionInfo == null || versionInfo.FileMajorPart < 5)
                    versionInfo = GetFileVersionFromAssembly(GetRegistryFolder("DotTwain", oldVersion), assembly);
            }

            int tagMajor = 0;
            int tagMinor = 0;
            if (tagVer != null)
            {
                // Only the text around the first dot is used. 7.0 gives 7 and 0. Plain 7, with no
                // dot, or .5, with a leading dot, leaves both at 0. 7.0.1 makes the minor text
                // 0.1, which int.Parse rejects with FormatException.
                int index = tagVer.IndexOf(".");
                if (index > 0)
                {
                    string majorString = tagVer.Substring(0,index).Trim();
                    if (majorString.Length > 0)
                    {
                        tagMajor = int.Parse(majorString, CultureInfo.InvariantCulture);
                        string minorString = tagVer.Substring(index +1).Trim();
                        if (minorString.Length > 0)
                        {
                            tagMinor = int.Parse(minorString, CultureInfo.InvariantCulture);
                            
                        }
                    }
                }
            }

            AssemblyVersion version = new AssemblyVersion();
            // Neither source was found: major defaults to 4 with oldVersion and 7 otherwise, and
            // the rest is 0.
            if (versionInfo == null && tagVer == null)
            {
                if (oldVersion)
                    version.Major = 4;
                else
                    version.Major = 7;
                version.Minor = 0;
                version.Build = 0;
                version.Revision = 0;
            }
            else if (versionInfo != null)
            {
                version.Major = (versionInfo.ProductMajorPart > tagMajor)
                    ? versionInfo.ProductMajorPart : tagMajor;
                version.Minor = (versionInfo.ProductMajorPart > tagMajor || (versionInfo.ProductMajorPart == tagMajor && versionInfo.ProductMinorPart > tagMinor))
                    ? versionInfo.ProductMinorPart : tagMinor;
                version.Build = versionInfo.ProductBuildPart;
                version.Revision = versionInfo.ProductPrivatePart;
            }
            else
            {
                // Tag only: Build and Revision are not set here.
                version.Major = tagMajor;
                version.Minor = tagMinor;
            }

            return version;
        }

        /// <summary>
        /// Looks for dllName directly in registryFolder, or in the application's startup folder
        /// when that is null, then breadth-first through subfolders. A subfolder holding exactly
        /// one match ends the search; one with several matches is passed over and its children are
        /// queued. Returns null when nothing is found. A folder that does not exist makes
        /// Directory.GetFiles throw DirectoryNotFoundException.
        /// </summary>
        private FileVersionInfo GetFileVersionFromAssembly(string registryFolder, string dllName)
        {
            string atalasoftFolder = registryFolder;
            if (atalasoftFolder == null)
                atalasoftFolder = Application.StartupPath;

            string[] files = Directory.GetFiles(atalasoftFolder, dllName);
            if (files == null || files.Length == 0)
            {
                ArrayList subDirs = new ArrayList();

                // registry didn't work, get any directory
                string[] dirs = Directory.GetDirectories(atalasoftFolder);
                if (dirs == null || dirs.Length == 0)
                    return null;

                subDirs.AddRange(dirs);
                while (subDirs.Count > 0)
                {
                    // Taking from the front and appending to the back makes the list a queue, so
                    // shallower folders are searched before deeper ones.
                    atalasoftFolder = (string)subDirs[0];
                    subDirs.RemoveAt(0);
                    files = Directory.GetFiles(atalasoftFolder, dllName);
                    if (files.Length == 1)
                    {
                        // From here on the variable holds the file path rather than a folder,
                        // which is what FileVersionInfo needs.
                        atalasoftFolder = files[0];
                        break;
                    }
                    else
                    {
                        dirs = Directory.GetDirectories(atalasoftFolder);
                        // Cleared so that an exhausted queue ends with null and the method returns
                        // null.
                        atalasoftFolder = null;
                        if (dirs.Length > 0)
                            subDirs.AddRange(dirs);
                    }
                }
            }
            else
                atalasoftFolder = files[0];
            if (atalasoftFolder == null)
                return null;
            return FileVersionInfo.GetVersionInfo(atalasoftFolder);
        }
    }
}
