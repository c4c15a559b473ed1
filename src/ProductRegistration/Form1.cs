/*
 * Runs the activation wizard. The constructor stores the product and version, fills the toolkit
 * list, hooks the service's completion events and shows the welcome page. Every Next click arrives
 * at wizard1_NextClick. From the welcome page it checks the connection. From the proxy page it
 * retries through a proxy. From the serial, file or evaluation page it calls Send, which validates
 * input, starts one asynchronous request and disables the wizard. The matching completion handler
 * calls Completed to re-enable it, then either saves the returned licences or reports the outcome.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Gui.Wizard;
using ProductActivationWizard;
using ProductActivationWizard.com.atalasoft;

namespace ProductRegistration
{
    /// <summary>
    /// The activation wizard. The first page chooses a serial number, an activation file or an
    /// evaluation request; leaving it checks the connection and shows the proxy page while the
    /// activation service can't be reached. Each request is sent with this machine's details, and
    /// the licences that come back are saved as licence files.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static and internal, so other code in the assembly can read the product and version this
        /// form was started with; each new Form1 overwrites them.
        /// </summary>
        internal static string _productInstallation;
        internal static string _productVersion;

        private ProductActivateClient _client = new ProductActivateClient();
        private ProductActivation _service = new ProductActivation();
        /// <summary>
        /// Passed to every GetRegInfo, folder and save call.
        /// </summary>
        private bool _oldVersion;

        public Form1(string product, string version)
        {
            InitializeComponent();
            _productInstallation = product;
            _productVersion = version;
            // Versions below 5 keep their licences in the folder the registry names.
            int major;
            // "4.2" splits to "4", and 4 < 5 gives true; "7.0" gives false, and so do a null
            // version or a non-numeric first part.
            _oldVersion = version != null && int.TryParse(version.Split('.')[0], out major) && major < 5;

            // Each entry holds display text, ID, Flag and edition, which the evaluation request
            // sends. Selecting index 0 ensures SelectedItem has a value when Send casts it.
            cboToolkit.Items.Add(new NameValueObject(LocalStrings.DOTIMAGEDOC, "Atalasoft.dotImage", "", DotImageEdition.DocumentImaging));
            cboToolkit.Items.Add(new NameValueObject(LocalStrings.DOTANNOTATE, "Atalasoft.DotAnnotate", "", DotImageEdition.None));
            cboToolkit.SelectedIndex = 0;

            // Each Async call in Send is answered through one of these handlers.
            _service.ActivateProductCompleted += new ActivateProductCompletedEventHandler(service_ActivateProductCompleted);
            _service.ActivateProductKeyFileCompleted += new ActivateProductKeyFileCompletedEventHandler(service_ActivateProductKeyFileCompleted);
            _service.EmailEvaluationLicense_v2Completed += new EmailEvaluationLicense_v2CompletedEventHandler(service_EmailEvaluationLicense_v2Completed);
            // Set last, with no page before it, so Back starts disabled.
            wizard1.Page = welcomePage;
        }

        private void wizard1_NextClick(object sender, EventArgs e)
        {
            // The connection is checked each time the welcome page is left. The finish page is
            // last in Pages, so Next there closes the form instead of raising this event, and Send
            // never sees it.
            if (wizard1.Page == welcomePage)
                wizard1.Page = _client.IsConnected() ? ChosenPage() : proxyPage;
            else if (wizard1.Page == proxyPage)
                ConnectThroughProxy();
            else
                Send();
        }

        private WizardPage ChosenPage()
        {
            if (rbSerial.Checked)
                return serialPage;
            // The radio buttons share a container and rbSerial starts checked; evaluation is the
            // fallback when neither serial nor file is chosen.
            return rbFile.Checked ? filePage : evalPage;
        }

        /// <summary>
        /// With an address, the proxy is used from now on by both the connection check and the
        /// service. With none, the connection is just tried again.
        /// </summary>
        private void ConnectThroughProxy()
        {
            if (txtProxyAddress.Text.Length > 0)
            {
                try
                {
                    // A malformed address throws here; the catch shows a message and stays on the
                    // proxy page without retrying.
                    _service.Proxy = _client.SetProxy(txtProxyAddress.Text, txtProxyUser.Text, txtProxyPassword.Text);
                }
                catch (UriFormatException)
                {
                    MessageBox.Show(this, LocalStrings.NOCONNECTION4, LocalStrings.NOCONNECTION);
                    return;
                }
            }
            if (_client.IsConnected())
                wizard1.Page = ChosenPage();
            else
                MessageBox.Show(this, LocalStrings.NOCONNECTION3, LocalStrings.NOCONNECTION);
        }

        private void Send()
        {
            // Each check applies only to its own page, and all run before any request starts. An
            // empty path also fails File.Exists. The evaluation password may be empty.
            if (wizard1.Page == serialPage && txtSerial.Text.Length == 0)
            {
                MessageBox.Show(this, LocalStrings.INVALID_SERIAL, LocalStrings.SERIALTITLE);
                return;
            }
            if (wizard1.Page == filePage && !File.Exists(txtFile.Text))
            {
                MessageBox.Show(this, LocalStrings.NOFILE, LocalStrings.ACTIVEATEFROMFILE);
                return;
            }
            if (wizard1.Page == evalPage && txtEmail.Text.Length == 0)
            {
                MessageBox.Show(this, LocalStrings.ENTEREMAIL, LocalStrings.REQUESTEVAL);
                return;
            }

            if (wizard1.Page == serialPage)
            {
                _service.ActivateProductAsync(_client.GetRegInfo(txtSerial.Text, _oldVersion));
            }
            else if (wizard1.Page == filePage)
            {
                // The file is sent whole as text, and the serial in the machine details is null.
                _service.ActivateProductKeyFileAsync(File.ReadAllText(txtFile.Text), _client.GetRegInfo(null, _oldVersion));
            }
            else
            {
                NameValueObject toolkit = (NameValueObject)cboToolkit.SelectedItem;
                _service.EmailEvaluationLicense_v2Async(txtEmail.Text, txtPassword.Text, toolkit.ID, toolkit.Flag,
                    toolkit.LicenseEdition.ToString(), _client.GetRegInfo(null, _oldVersion));
            }
            lblStatus.Text = LocalStrings.PROCESSING;
            // Disabling blocks Next, Back and Cancel until Completed re-enables them, so only one
            // request is pending at a time.
            wizard1.Enabled = false;
        }

        /// <summary>
        /// Ends the wait for the service. A refusal or any other failure is shown, and the page
        /// stays.
        /// </summary>
        private bool Completed(System.ComponentModel.AsyncCompletedEventArgs e)
        {
            lblStatus.Text = "";
            wizard1.Enabled = true;
            if (e.Error != null)
                MessageBox.Show(this, e.Error.Message, LocalStrings.ACTIVATION, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // True only when the call raised no error; callers then act on e.Result.
            return e.Error == null;
        }

        private void service_ActivateProductCompleted(object sender, ActivateProductCompletedEventArgs e)
        {
            if (Completed(e))
                SaveLicenses(e.Result);
        }

        private void service_ActivateProductKeyFileCompleted(object sender, ActivateProductKeyFileCompletedEventArgs e)
        {
            if (Completed(e))
                SaveLicenses(e.Result);
        }

        private void SaveLicenses(License[] licenses)
        {
            // Ends as the path returned for the last licence; with an empty array it stays null
            // and prints as an empty line.
            string folder = null;
            foreach (License license in licenses)
            {
                // Fills in _productVersion from the registry when only the product was given.
                _client.GetFolderFromAssembly(license.Assembly, _oldVersion);
                folder = _client.SaveLicenseFile(_client.GetXMLFromLicense(license), license.Assembly, this, _productVersion, _oldVersion);
            }
            lblFinish.Text = LocalStrings.PRODUCTACTIVATED + "\r\n\r\n" + LocalStrings.FINISHINSTRUCTION + "\r\n" + folder;
            wizard1.Page = finishPage;
        }

        private void service_EmailEvaluationLicense_v2Completed(object sender, EmailEvaluationLicense_v2CompletedEventArgs e)
        {
            if (!Completed(e))
                return;
            if (e.Result == LoginResult.Success)
            {
                lblFinish.Text = LocalStrings.REQUESTCOMPLETE;
                wizard1.Page = finishPage;
            }
            else
            {
                // IncorrectPassword gets its own message; every other non-success result gets the
                // NOEMAIL text, and the evaluation page stays.
                MessageBox.Show(this, (e.Result == LoginResult.IncorrectPassword) ? LocalStrings.INCORRECTPASSWORD : LocalStrings.NOEMAIL,
                    LocalStrings.REQUESTEVAL, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                txtFile.Text = openFileDialog1.FileName;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Finish and Cancel both close through here. On the finish page closing is not
            // questioned; elsewhere any answer but Yes cancels it.
            if (wizard1.Page != finishPage
                && MessageBox.Show(this, LocalStrings.CONFIRMCLOSE, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }
    }
}
