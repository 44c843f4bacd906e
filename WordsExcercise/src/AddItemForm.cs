/*
 * Asks for one name and passes it to the words editor. The kind given to the constructor calls
 * CreateGroup when it equals "group" and CreateDictionary for any other value, and it picks the
 * window title the same way. The name goes over as typed and untrimmed, and the dialog closes
 * afterwards whatever the editor did with it.
 */
using System;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace WordsExcercise
{
    /// <summary>
    /// Asks for the name of a new group or dictionary and has the words editor create it.
    /// </summary>
    public class AddItemForm : Form
    {
        WordsEditForm _myParent;
        string _kind;
        ResourceManager LocRM;

        public AddItemForm(WordsEditForm _parent, string _itemKind)
        {
            _myParent = _parent;
            _kind = _itemKind;
            // Any language other than "en" uses the Slovak resources.
            LocRM = new ResourceManager((Properties.Settings.Default.ApLang ?? "en") == "en" ? "WordsExcercise.Words_EN" : "WordsExcercise.Words_SK", this.GetType().Assembly);
            InitializeComponent();
            // Set after InitializeComponent, because its resources would otherwise replace this
            // title with the form's stored one.
            this.Text = LocRM.GetString((_kind == "group") ? "_newGroup" : "_newDic", Thread.CurrentThread.CurrentCulture);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (_kind == "group")
            {
                _myParent.CreateGroup(nameTextBox.Text);
            }
            else
            {
                _myParent.CreateDictionary(nameTextBox.Text);
            }

            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddItemForm));
            this.label1 = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            // 
            // nameTextBox
            // 
            resources.ApplyResources(this.nameTextBox, "nameTextBox");
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // AddItemForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddItemForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
