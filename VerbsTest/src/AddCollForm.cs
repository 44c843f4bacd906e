/*
 * Reads a name from the text box and, unless it is empty after trimming or already used by a set
 * in the editor's MyLocalCollection, appends a new set with that name and an empty id list. It
 * then calls the editor's LoadLocalCollections and closes. A rejected name shows a localized
 * message and leaves the dialog open for another try, while Escape or the second button closes
 * without any change.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace VerbsTest
{
    /// <summary>
    /// Adds a new, empty verb set to the editor's sets. The editor finds sets by name, so the name
    /// must be unique.
    /// </summary>
    public class AddCollForm : Form
    {
        EditCollForm _myParent;
        ResourceManager LocRM;

        // The editor opens this dialog with no main window; the sets are the editor's.
        public AddCollForm(Form1 _main, EditCollForm _parent)
        {
            _myParent = _parent;
            // Any language other than "en" uses the Slovak resources.
            LocRM = new ResourceManager((VerbsTest.Properties.Settings.Default.ApLang ?? "en") == "en" ? "VerbsTest.Verbs_EN" : "VerbsTest.Verbs_SK", this.GetType().Assembly);
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Spaces around the name are dropped, so " Irregular " is both compared and stored as
            // "Irregular".
            string _name = textBox1.Text.Trim();

            // Names compare exactly and case-sensitively, so "Set" and "set" can both exist.
            if (_name == "" || _myParent.MyLocalCollection.coll.Exists(a => a.name == _name))
            {
                MessageBox.Show(LocRM.GetString("_setName", Thread.CurrentThread.CurrentCulture));
                return;
            }

            qCollectionsColl _coll = new qCollectionsColl();
            _coll.name = _name;
            _coll.ArrayOfInt = new List<int>();

            _myParent.MyLocalCollection.coll.Add(_coll);
            _myParent.LoadLocalCollections();

            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddCollForm));
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // AddCollForm
            // 
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddCollForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
