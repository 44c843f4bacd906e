/*
 * Shows the product name from the form's resources and a version line made of a localized prefix
 * and the running assembly's four-part version; OK closes the box with DialogResult.OK. The
 * constructor sets both thread cultures to the saved language before InitializeComponent runs, and
 * they stay set on the UI thread after the box closes.
 */
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace WordsExcercise
{
    /// <summary>
    /// The program's name and version.
    /// </summary>
    public class AboutBox1 : Form
    {
        public AboutBox1()
        {
            // A missing language setting defaults to English. The thread culture is set before
            // InitializeComponent, so the form's resources load in the language of the start.
            string _language = Properties.Settings.Default.ApLang ?? "en";
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(_language);
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(_language);
            InitializeComponent();
            // Any language other than "en" uses the Slovak resources.
            ResourceManager LocRM = new ResourceManager(_language == "en" ? "WordsExcercise.Words_EN" : "WordsExcercise.Words_SK", this.GetType().Assembly);
            // The prefix is joined with no separator, so any space must be part of the resource
            // text.
            labelVersion.Text = LocRM.GetString("_version", Thread.CurrentThread.CurrentCulture) + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutBox1));
            this.labelProductName = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelProductName
            // 
            resources.ApplyResources(this.labelProductName, "labelProductName");
            this.labelProductName.UseMnemonic = false;
            // 
            // labelVersion
            // 
            resources.ApplyResources(this.labelVersion, "labelVersion");
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.okButton, "okButton");
            // 
            // AboutBox1
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.labelProductName);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Button okButton;
    }
}
