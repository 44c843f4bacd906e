/*
 * Copies eleven text boxes into a new verb, appends it to the editor's LocalVerbCollection.verb
 * list, calls RefreshVerbs and closes, while Cancel or Escape closes without change.
 * InitializeComponent builds the boxes and their labels in one loop and names them label1..label11
 * and textBox1..textBox11, so the form's resources can place each one.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace VerbsTest
{
    /// <summary>
    /// Adds a new verb to the editor's verb list. The verb gets the next free number (the highest
    /// id + 1; 1 for an empty list), so it can go into a set before the editor's Save.
    /// </summary>
    public class InsertVerbForm : Form
    {
        EditCollForm _myParent;

        // One box per field of the verb, in the order that button1_Click reads them.
        TextBox[] _boxes;

        public InsertVerbForm(EditCollForm _parent)
        {
            _myParent = _parent;
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            verbCollectionVerb _verb = new verbCollectionVerb();
            // Example: ids 3, 7 and 5 give 8, and an empty list gives 1; gaps left by removed
            // verbs are not reused.
            _verb.id = _myParent.LocalVerbCollection.verb.Count > 0 ? _myParent.LocalVerbCollection.verb.Max(a => a.id) + 1 : 1;
            // Box texts go in as typed and untrimmed, so an empty box gives an empty field.
            _verb.infinitive = _boxes[0].Text;
            _verb.pronInf = _boxes[1].Text;
            _verb.simplePast = _boxes[2].Text;
            _verb.pronSP = _boxes[3].Text;
            _verb.simplePastAlt = _boxes[4].Text;
            _verb.pronSpAlt = _boxes[5].Text;
            _verb.pastParticiple = _boxes[6].Text;
            _verb.pronPp = _boxes[7].Text;
            _verb.pastParticipleAlt = _boxes[8].Text;
            _verb.pronPpAlt = _boxes[9].Text;
            _verb.translation = _boxes[10].Text;

            _myParent.LocalVerbCollection.verb.Add(_verb);
            _myParent.RefreshVerbs();

            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsertVerbForm));
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this._boxes = new System.Windows.Forms.TextBox[11];
            this.SuspendLayout();
            // label1..label11 and textBox1..textBox11, one pair per field of the verb
            for (int i = 0; i < this._boxes.Length; i++)
            {
                Label label = new System.Windows.Forms.Label();
                label.Name = "label" + (i + 1);
                resources.ApplyResources(label, label.Name);
                this.Controls.Add(label);

                this._boxes[i] = new System.Windows.Forms.TextBox();
                this._boxes[i].Name = "textBox" + (i + 1);
                resources.ApplyResources(this._boxes[i], this._boxes[i].Name);
                this.Controls.Add(this._boxes[i]);
            }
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
            // InsertVerbForm
            // 
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsertVerbForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
