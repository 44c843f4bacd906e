using System;
using System.Windows.Forms;

namespace VerbsTest
{
    /// <summary>
    /// Adds a new verb to the editor's verb list. The verb gets id 0, and the editor's Save gives
    /// it the next free number.
    /// </summary>
    public class InsertVerbForm : Form
    {
        EditCollForm _myParent;

        // One box per field of the verb, in the order that button1_Click reads them.
        static readonly string[] _captions = { "Infinitive:", "Pronunciation:", "Simple past:", "Pronunciation:",
            "Simple past (alternative):", "Pronunciation:", "Past participle:", "Pronunciation:",
            "Past participle (alternative):", "Pronunciation:", "Translation:" };

        TextBox[] _boxes;

        public InsertVerbForm(EditCollForm _parent)
        {
            _myParent = _parent;
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            verbCollectionVerb _verb = new verbCollectionVerb();
            _verb.id = 0;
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
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this._boxes = new System.Windows.Forms.TextBox[_captions.Length];
            this.SuspendLayout();
            for (int i = 0; i < _captions.Length; i++)
            {
                Label label = new System.Windows.Forms.Label();
                label.Location = new System.Drawing.Point(12, 15 + i * 28);
                label.Size = new System.Drawing.Size(170, 17);
                label.Text = _captions[i];
                this.Controls.Add(label);

                this._boxes[i] = new System.Windows.Forms.TextBox();
                this._boxes[i].Location = new System.Drawing.Point(185, 12 + i * 28);
                this._boxes[i].Size = new System.Drawing.Size(200, 20);
                this._boxes[i].TabIndex = i;
                this.Controls.Add(this._boxes[i]);
            }
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(215, 325);
            this.button1.Size = new System.Drawing.Size(80, 25);
            this.button1.TabIndex = _captions.Length;
            this.button1.Text = "OK";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(305, 325);
            this.button2.Size = new System.Drawing.Size(80, 25);
            this.button2.TabIndex = _captions.Length + 1;
            this.button2.Text = "Cancel";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // InsertVerbForm
            // 
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(400, 362);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsertVerbForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New verb";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
