using ProductActivationWizard;

namespace ProductRegistration
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.wizard1 = new Gui.Wizard.Wizard();
            this.welcomePage = new Gui.Wizard.WizardPage();
            this.infoWelcome = new Gui.Wizard.InfoContainer();
            this.lblSelectOption = new System.Windows.Forms.Label();
            this.rbSerial = new System.Windows.Forms.RadioButton();
            this.rbFile = new System.Windows.Forms.RadioButton();
            this.rbEval = new System.Windows.Forms.RadioButton();
            this.serialPage = new Gui.Wizard.WizardPage();
            this.lblSerialTitle = new System.Windows.Forms.Label();
            this.lblSerialText = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.filePage = new Gui.Wizard.WizardPage();
            this.lblFileTitle = new System.Windows.Forms.Label();
            this.lblFileText = new System.Windows.Forms.Label();
            this.lblFile = new System.Windows.Forms.Label();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.evalPage = new Gui.Wizard.WizardPage();
            this.lblEvalTitle = new System.Windows.Forms.Label();
            this.lblEvalText = new System.Windows.Forms.Label();
            this.lblToolkit = new System.Windows.Forms.Label();
            this.cboToolkit = new System.Windows.Forms.ComboBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.proxyPage = new Gui.Wizard.WizardPage();
            this.lblProxyTitle = new System.Windows.Forms.Label();
            this.lblProxyText = new System.Windows.Forms.Label();
            this.lblProxyAddress = new System.Windows.Forms.Label();
            this.txtProxyAddress = new System.Windows.Forms.TextBox();
            this.lblProxyUser = new System.Windows.Forms.Label();
            this.txtProxyUser = new System.Windows.Forms.TextBox();
            this.lblProxyPassword = new System.Windows.Forms.Label();
            this.txtProxyPassword = new System.Windows.Forms.TextBox();
            this.finishPage = new Gui.Wizard.WizardPage();
            this.infoFinish = new Gui.Wizard.InfoContainer();
            this.lblFinish = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.welcomePage.SuspendLayout();
            this.serialPage.SuspendLayout();
            this.filePage.SuspendLayout();
            this.evalPage.SuspendLayout();
            this.proxyPage.SuspendLayout();
            this.finishPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Pages.AddRange(new Gui.Wizard.WizardPage[] {
            this.welcomePage,
            this.serialPage,
            this.filePage,
            this.evalPage,
            this.proxyPage,
            this.finishPage});
            this.wizard1.Size = new System.Drawing.Size(504, 342);
            this.wizard1.TabIndex = 0;
            this.wizard1.NextClick += new System.EventHandler(this.wizard1_NextClick);
            // 
            // welcomePage
            // 
            this.welcomePage.Controls.Add(this.infoWelcome);
            this.welcomePage.Name = "welcomePage";
            // 
            // infoWelcome
            // 
            this.infoWelcome.Controls.Add(this.rbEval);
            this.infoWelcome.Controls.Add(this.rbFile);
            this.infoWelcome.Controls.Add(this.rbSerial);
            this.infoWelcome.Controls.Add(this.lblSelectOption);
            this.infoWelcome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoWelcome.Name = "infoWelcome";
            this.infoWelcome.PageTitle = LocalStrings.ACTIVATIONWIZ;
            // 
            // lblSelectOption
            // 
            this.lblSelectOption.Location = new System.Drawing.Point(24, 64);
            this.lblSelectOption.Name = "lblSelectOption";
            this.lblSelectOption.Size = new System.Drawing.Size(440, 20);
            this.lblSelectOption.TabIndex = 0;
            this.lblSelectOption.Text = LocalStrings.SELECTOPTION;
            // 
            // rbSerial
            // 
            this.rbSerial.Location = new System.Drawing.Point(40, 96);
            this.rbSerial.Name = "rbSerial";
            this.rbSerial.Size = new System.Drawing.Size(420, 24);
            this.rbSerial.TabIndex = 1;
            this.rbSerial.Text = LocalStrings.SERIALACTIVATION;
            this.rbSerial.Checked = true;
            // 
            // rbFile
            // 
            this.rbFile.Location = new System.Drawing.Point(40, 128);
            this.rbFile.Name = "rbFile";
            this.rbFile.Size = new System.Drawing.Size(420, 24);
            this.rbFile.TabIndex = 2;
            this.rbFile.Text = LocalStrings.ACTIVEATEFROMFILE;
            // 
            // rbEval
            // 
            this.rbEval.Location = new System.Drawing.Point(40, 160);
            this.rbEval.Name = "rbEval";
            this.rbEval.Size = new System.Drawing.Size(420, 24);
            this.rbEval.TabIndex = 3;
            this.rbEval.Text = LocalStrings.REQUESTEVAL;
            // 
            // serialPage
            // 
            this.serialPage.Controls.Add(this.txtSerial);
            this.serialPage.Controls.Add(this.lblSerial);
            this.serialPage.Controls.Add(this.lblSerialText);
            this.serialPage.Controls.Add(this.lblSerialTitle);
            this.serialPage.Name = "serialPage";
            // 
            // lblSerialTitle
            // 
            this.lblSerialTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSerialTitle.Location = new System.Drawing.Point(16, 16);
            this.lblSerialTitle.Name = "lblSerialTitle";
            this.lblSerialTitle.Size = new System.Drawing.Size(460, 24);
            this.lblSerialTitle.Text = LocalStrings.SERIALTITLE;
            // 
            // lblSerialText
            // 
            this.lblSerialText.Location = new System.Drawing.Point(24, 48);
            this.lblSerialText.Name = "lblSerialText";
            this.lblSerialText.Size = new System.Drawing.Size(460, 36);
            this.lblSerialText.TabIndex = 0;
            this.lblSerialText.Text = LocalStrings.SERIALNUM_1;
            // 
            // lblSerial
            // 
            this.lblSerial.Location = new System.Drawing.Point(24, 99);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(120, 20);
            this.lblSerial.TabIndex = 1;
            this.lblSerial.Text = LocalStrings.SERIAL_NUMBER;
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(150, 96);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(320, 20);
            this.txtSerial.TabIndex = 2;
            // 
            // filePage
            // 
            this.filePage.Controls.Add(this.btnBrowse);
            this.filePage.Controls.Add(this.txtFile);
            this.filePage.Controls.Add(this.lblFile);
            this.filePage.Controls.Add(this.lblFileText);
            this.filePage.Controls.Add(this.lblFileTitle);
            this.filePage.Name = "filePage";
            // 
            // lblFileTitle
            // 
            this.lblFileTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFileTitle.Location = new System.Drawing.Point(16, 16);
            this.lblFileTitle.Name = "lblFileTitle";
            this.lblFileTitle.Size = new System.Drawing.Size(460, 24);
            this.lblFileTitle.Text = LocalStrings.ACTIVEATEFROMFILE;
            // 
            // lblFileText
            // 
            this.lblFileText.Location = new System.Drawing.Point(24, 48);
            this.lblFileText.Name = "lblFileText";
            this.lblFileText.Size = new System.Drawing.Size(460, 36);
            this.lblFileText.TabIndex = 0;
            this.lblFileText.Text = LocalStrings.ACTIVEATEFROMFILE2;
            // 
            // lblFile
            // 
            this.lblFile.Location = new System.Drawing.Point(24, 99);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(120, 20);
            this.lblFile.TabIndex = 1;
            this.lblFile.Text = LocalStrings.ACTIVATIONFILE;
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(150, 96);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(230, 20);
            this.txtFile.TabIndex = 2;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(390, 94);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(80, 24);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = LocalStrings.BROWSE;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // evalPage
            // 
            this.evalPage.Controls.Add(this.txtPassword);
            this.evalPage.Controls.Add(this.lblPassword);
            this.evalPage.Controls.Add(this.txtEmail);
            this.evalPage.Controls.Add(this.lblEmail);
            this.evalPage.Controls.Add(this.cboToolkit);
            this.evalPage.Controls.Add(this.lblToolkit);
            this.evalPage.Controls.Add(this.lblEvalText);
            this.evalPage.Controls.Add(this.lblEvalTitle);
            this.evalPage.Name = "evalPage";
            // 
            // lblEvalTitle
            // 
            this.lblEvalTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEvalTitle.Location = new System.Drawing.Point(16, 16);
            this.lblEvalTitle.Name = "lblEvalTitle";
            this.lblEvalTitle.Size = new System.Drawing.Size(460, 24);
            this.lblEvalTitle.Text = LocalStrings.REQUESTEVAL;
            // 
            // lblEvalText
            // 
            this.lblEvalText.Location = new System.Drawing.Point(24, 48);
            this.lblEvalText.Name = "lblEvalText";
            this.lblEvalText.Size = new System.Drawing.Size(460, 36);
            this.lblEvalText.TabIndex = 0;
            this.lblEvalText.Text = LocalStrings.REQUESTEVAL2;
            // 
            // lblToolkit
            // 
            this.lblToolkit.Location = new System.Drawing.Point(24, 99);
            this.lblToolkit.Name = "lblToolkit";
            this.lblToolkit.Size = new System.Drawing.Size(120, 20);
            this.lblToolkit.TabIndex = 1;
            this.lblToolkit.Text = LocalStrings.TOOLKIT;
            // 
            // cboToolkit
            // 
            this.cboToolkit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToolkit.Location = new System.Drawing.Point(150, 96);
            this.cboToolkit.Name = "cboToolkit";
            this.cboToolkit.Size = new System.Drawing.Size(320, 21);
            this.cboToolkit.TabIndex = 2;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(24, 131);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(120, 20);
            this.lblEmail.TabIndex = 3;
            this.lblEmail.Text = LocalStrings.EMAILTITLE;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(150, 128);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(320, 20);
            this.txtEmail.TabIndex = 4;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(24, 163);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(120, 20);
            this.lblPassword.TabIndex = 5;
            this.lblPassword.Text = LocalStrings.PASSWORDTITLE;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(150, 160);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(320, 20);
            this.txtPassword.TabIndex = 6;
            // 
            // proxyPage
            // 
            this.proxyPage.Controls.Add(this.txtProxyPassword);
            this.proxyPage.Controls.Add(this.lblProxyPassword);
            this.proxyPage.Controls.Add(this.txtProxyUser);
            this.proxyPage.Controls.Add(this.lblProxyUser);
            this.proxyPage.Controls.Add(this.txtProxyAddress);
            this.proxyPage.Controls.Add(this.lblProxyAddress);
            this.proxyPage.Controls.Add(this.lblProxyText);
            this.proxyPage.Controls.Add(this.lblProxyTitle);
            this.proxyPage.Name = "proxyPage";
            // 
            // lblProxyTitle
            // 
            this.lblProxyTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProxyTitle.Location = new System.Drawing.Point(16, 16);
            this.lblProxyTitle.Name = "lblProxyTitle";
            this.lblProxyTitle.Size = new System.Drawing.Size(460, 24);
            this.lblProxyTitle.Text = LocalStrings.NOCONNECTION;
            // 
            // lblProxyText
            // 
            this.lblProxyText.Location = new System.Drawing.Point(24, 48);
            this.lblProxyText.Name = "lblProxyText";
            this.lblProxyText.Size = new System.Drawing.Size(460, 48);
            this.lblProxyText.TabIndex = 0;
            this.lblProxyText.Text = LocalStrings.NOCONNECTION2;
            // 
            // lblProxyAddress
            // 
            this.lblProxyAddress.Location = new System.Drawing.Point(24, 107);
            this.lblProxyAddress.Name = "lblProxyAddress";
            this.lblProxyAddress.Size = new System.Drawing.Size(120, 20);
            this.lblProxyAddress.TabIndex = 1;
            this.lblProxyAddress.Text = LocalStrings.SERVERNAME;
            // 
            // txtProxyAddress
            // 
            this.txtProxyAddress.Location = new System.Drawing.Point(150, 104);
            this.txtProxyAddress.Name = "txtProxyAddress";
            this.txtProxyAddress.Size = new System.Drawing.Size(320, 20);
            this.txtProxyAddress.TabIndex = 2;
            // 
            // lblProxyUser
            // 
            this.lblProxyUser.Location = new System.Drawing.Point(24, 139);
            this.lblProxyUser.Name = "lblProxyUser";
            this.lblProxyUser.Size = new System.Drawing.Size(120, 20);
            this.lblProxyUser.TabIndex = 3;
            this.lblProxyUser.Text = LocalStrings.ENTERLOGON;
            // 
            // txtProxyUser
            // 
            this.txtProxyUser.Location = new System.Drawing.Point(150, 136);
            this.txtProxyUser.Name = "txtProxyUser";
            this.txtProxyUser.Size = new System.Drawing.Size(320, 20);
            this.txtProxyUser.TabIndex = 4;
            // 
            // lblProxyPassword
            // 
            this.lblProxyPassword.Location = new System.Drawing.Point(24, 171);
            this.lblProxyPassword.Name = "lblProxyPassword";
            this.lblProxyPassword.Size = new System.Drawing.Size(120, 20);
            this.lblProxyPassword.TabIndex = 5;
            this.lblProxyPassword.Text = LocalStrings.PASSWORDTITLE;
            // 
            // txtProxyPassword
            // 
            this.txtProxyPassword.Location = new System.Drawing.Point(150, 168);
            this.txtProxyPassword.Name = "txtProxyPassword";
            this.txtProxyPassword.PasswordChar = '*';
            this.txtProxyPassword.Size = new System.Drawing.Size(320, 20);
            this.txtProxyPassword.TabIndex = 6;
            // 
            // finishPage
            // 
            this.finishPage.Controls.Add(this.infoFinish);
            this.finishPage.Name = "finishPage";
            // 
            // infoFinish
            // 
            this.infoFinish.Controls.Add(this.lblFinish);
            this.infoFinish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoFinish.Name = "infoFinish";
            this.infoFinish.PageTitle = LocalStrings.FINISHED1;
            // 
            // lblFinish
            // 
            this.lblFinish.Location = new System.Drawing.Point(24, 64);
            this.lblFinish.Name = "lblFinish";
            this.lblFinish.Size = new System.Drawing.Size(440, 160);
            this.lblFinish.TabIndex = 0;
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStatus.Location = new System.Drawing.Point(0, 342);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(504, 20);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Title = LocalStrings.CHOOSEACTIVATIONFILE;
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(504, 362);
            this.Controls.Add(this.wizard1);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = LocalStrings.PRODUCT_ACTIVATION;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.welcomePage.ResumeLayout(false);
            this.serialPage.ResumeLayout(false);
            this.filePage.ResumeLayout(false);
            this.evalPage.ResumeLayout(false);
            this.proxyPage.ResumeLayout(false);
            this.finishPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Gui.Wizard.Wizard wizard1;
        private Gui.Wizard.WizardPage welcomePage;
        private Gui.Wizard.InfoContainer infoWelcome;
        private System.Windows.Forms.Label lblSelectOption;
        private System.Windows.Forms.RadioButton rbSerial;
        private System.Windows.Forms.RadioButton rbFile;
        private System.Windows.Forms.RadioButton rbEval;
        private Gui.Wizard.WizardPage serialPage;
        private System.Windows.Forms.Label lblSerialTitle;
        private System.Windows.Forms.Label lblSerialText;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.TextBox txtSerial;
        private Gui.Wizard.WizardPage filePage;
        private System.Windows.Forms.Label lblFileTitle;
        private System.Windows.Forms.Label lblFileText;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.Button btnBrowse;
        private Gui.Wizard.WizardPage evalPage;
        private System.Windows.Forms.Label lblEvalTitle;
        private System.Windows.Forms.Label lblEvalText;
        private System.Windows.Forms.Label lblToolkit;
        private System.Windows.Forms.ComboBox cboToolkit;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private Gui.Wizard.WizardPage proxyPage;
        private System.Windows.Forms.Label lblProxyTitle;
        private System.Windows.Forms.Label lblProxyText;
        private System.Windows.Forms.Label lblProxyAddress;
        private System.Windows.Forms.TextBox txtProxyAddress;
        private System.Windows.Forms.Label lblProxyUser;
        private System.Windows.Forms.TextBox txtProxyUser;
        private System.Windows.Forms.Label lblProxyPassword;
        private System.Windows.Forms.TextBox txtProxyPassword;
        private Gui.Wizard.WizardPage finishPage;
        private Gui.Wizard.InfoContainer infoFinish;
        private System.Windows.Forms.Label lblFinish;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
