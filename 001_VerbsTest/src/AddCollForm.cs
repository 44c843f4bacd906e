using System;
using System.Collections.Generic;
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

        // The editor opens this dialog with no main window; the sets are the editor's.
        public AddCollForm(Form1 _main, EditCollForm _parent)
        {
            _myParent = _parent;
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string _name = textBox1.Text.Trim();

            if (_name == "" || _myParent.MyLocallCollection.coll.Exists(a => a.name == _name))
            {
                MessageBox.Show("Enter a set name that is not used yet.");
                return;
            }

            qCollectionsColl _coll = new qCollectionsColl();
            _coll.name = _name;
            _coll.ArrayOfInt = new List<int>();

            _myParent.MyLocallCollection.coll.Add(_coll);
            _myParent.LoadLocalCollections();

            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(80, 17);
            this.label1.Text = "Set name:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(95, 12);
            this.textBox1.Size = new System.Drawing.Size(200, 20);
            this.textBox1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(125, 45);
            this.button1.Size = new System.Drawing.Size(80, 25);
            this.button1.TabIndex = 1;
            this.button1.Text = "OK";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(215, 45);
            this.button2.Size = new System.Drawing.Size(80, 25);
            this.button2.TabIndex = 2;
            this.button2.Text = "Cancel";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // AddCollForm
            // 
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(310, 82);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddCollForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New verb set";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
