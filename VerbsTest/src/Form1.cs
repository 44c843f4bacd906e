/*
 * Loads the irregular verbs and the verb sets from two XML files in a per-user data folder under
 * Documents, and hosts the menu that opens the editor and switches the language. On load,
 * CreateDataFilesDir fills that folder from the Backup folder on the first run. Only when it
 * returns true are both files deserialized through LoadXml into _myVerbCollection and
 * _myCollection. The editor is opened as a modal dialog and is given this window. A language
 * choice is saved to settings, and the constructor reads it at the next start.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace VerbsTest
{
    /// <summary>
    /// The main window: it keeps the verbs and the verb sets that the editor works on.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// Stays null until Form1_Load has deserialized IrregularVerbs.xml, and stays null for the
        /// whole session if the data folder step fails.
        /// </summary>
        verbCollection _myVerbCollection;
        qCollections _myCollection;

        public verbCollection MyVerbCollection
        {
            get { return _myVerbCollection; }
            set { _myVerbCollection = value; }
        }

        public qCollections MyCollection
        {
            get { return _myCollection; }
            set { _myCollection = value; }
        }

        public Form1()
        {
            // The saved language chooses the culture before InitializeComponent, as in the editor,
            // so the localized designer resources load in that language.
            string _language = VerbsTest.Properties.Settings.Default.ApLang ?? "en";
            // Both the formatting culture and the UI culture follow the saved name; the menu
            // handlers here only ever store "sk-SK" or "en".
            Thread.CurrentThread.CurrentCulture = new CultureInfo(_language);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(_language);

            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // If the folder step fails, neither file is read, so both collections stay null and
            // only the message is shown.
            if (CreateDataFilesDir())
            {
                LoadXmlQuestions();
                LoadQuestionCollections();
            }
            else
            {
                MessageBox.Show("I can not find the data directory of this application.");
            }
        }

        /// <summary>
        /// On the first run, creates the data folder under Documents and copies IrregularVerbs.xml
        /// and Collections.xml from the Backup folder in the working directory. Files that already
        /// exist are never overwritten. Returns false if any step throws.
        /// </summary>
        public bool CreateDataFilesDir()
        {
            bool Success = true;

            try
            {
                string userdSDirPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Werbs&WordsData\\VerbsTestData");

                // Copying runs only when the folder itself is missing; an existing folder is left
                // as it is, whatever files it holds.
                if (!Directory.Exists(userdSDirPath))
                {
                    Directory.CreateDirectory(userdSDirPath);

                    string backupDirPath = Path.Combine(Directory.GetCurrentDirectory(), "Backup");

                    foreach (string xmlFileName in new string[] { "IrregularVerbs.xml", "Collections.xml" })
                    {
                        if (!File.Exists(Path.Combine(userdSDirPath, xmlFileName)))
                        {
                            File.Copy(Path.Combine(backupDirPath, xmlFileName), Path.Combine(userdSDirPath, xmlFileName));
                        }
                    }
                }
            }
            catch (Exception)
            {
                Success = false;
            }

            return Success;
        }

        public void LoadXmlQuestions()
        {
            _myVerbCollection = (verbCollection)LoadXml(typeof(verbCollection), "IrregularVerbs.xml");
        }

        public void LoadQuestionCollections()
        {
            _myCollection = (qCollections)LoadXml(typeof(qCollections), "Collections.xml");
        }

        /// <summary>
        /// Both loaders share this method. The path repeats the folder built in CreateDataFilesDir,
        /// so the two must change together. FileMode.Open throws when the file is absent, and
        /// nothing here catches it.
        /// </summary>
        private object LoadXml(Type type, string fileName)
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Werbs&WordsData\\VerbsTestData", fileName);

            using (FileStream fs = new FileStream(path, FileMode.Open))
            {
                // Deserialize throws on XML that does not match the given type; the using block
                // still closes the stream.
                return new XmlSerializer(type).Deserialize(fs);
            }
        }

        private void verbsEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks this window until the editor closes.
            EditCollForm form = new EditCollForm(this);
            form.ShowDialog();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // The editor reads the language each time it opens; the main window follows it at the
        // next start.
        private void slovakToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the stored setting changes here; the running thread keeps its culture until the
            // constructor runs again.
            VerbsTest.Properties.Settings.Default.ApLang = "sk-SK";
            VerbsTest.Properties.Settings.Default.Save();
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VerbsTest.Properties.Settings.Default.ApLang = "en";
            VerbsTest.Properties.Settings.Default.Save();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verbsEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slovakToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.languageToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.verbsEditorToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // verbsEditorToolStripMenuItem
            // 
            this.verbsEditorToolStripMenuItem.Name = "verbsEditorToolStripMenuItem";
            resources.ApplyResources(this.verbsEditorToolStripMenuItem, "verbsEditorToolStripMenuItem");
            this.verbsEditorToolStripMenuItem.Click += new System.EventHandler(this.verbsEditorToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slovakToolStripMenuItem,
            this.englishToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            // 
            // slovakToolStripMenuItem
            // 
            this.slovakToolStripMenuItem.Name = "slovakToolStripMenuItem";
            resources.ApplyResources(this.slovakToolStripMenuItem, "slovakToolStripMenuItem");
            this.slovakToolStripMenuItem.Click += new System.EventHandler(this.slovakToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verbsEditorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slovakToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
    }
}
