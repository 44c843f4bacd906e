using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Xml.Serialization;

namespace VerbsTest
{
    partial class EditCollForm
    {
        

        private System.ComponentModel.IContainer components = null;

        public class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding
            {
                get { return Encoding.UTF8; }
            }
        }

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditCollForm));
            this.VerbBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CollectionComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button9 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button8 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.EditComboBox = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.infinitive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pronunInf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.simplePast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proSimplePast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SimPastAlt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProSimPastAlt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PastParticiple = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProPastParticiple = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PastParAlt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProPastParAlt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Translation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.VerbBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CollectionComboBox
            // 
            resources.ApplyResources(this.CollectionComboBox, "CollectionComboBox");
            this.CollectionComboBox.FormattingEnabled = true;
            this.CollectionComboBox.Name = "CollectionComboBox";
            this.CollectionComboBox.SelectedIndexChanged += new System.EventHandler(this.CollectionComboBox_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.CollectionComboBox);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.button2);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.infinitive,
            this.pronunInf,
            this.simplePast,
            this.proSimplePast,
            this.SimPastAlt,
            this.ProSimPastAlt,
            this.PastParticiple,
            this.ProPastParticiple,
            this.PastParAlt,
            this.ProPastParAlt,
            this.Translation});
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button9);
            this.panel2.Controls.Add(this.button7);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.button5);
            this.panel2.Controls.Add(this.button4);
            this.panel2.Controls.Add(this.button3);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // button9
            // 
            resources.ApplyResources(this.button9, "button9");
            this.button9.Name = "button9";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button7
            // 
            resources.ApplyResources(this.button7, "button7");
            this.button7.Name = "button7";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button8);
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.EditComboBox);
            this.groupBox1.Controls.Add(this.button1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // button8
            // 
            resources.ApplyResources(this.button8, "button8");
            this.button8.Name = "button8";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // EditComboBox
            // 
            this.EditComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.EditComboBox, "EditComboBox");
            this.EditComboBox.Name = "EditComboBox";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            resources.ApplyResources(this.id, "id");
            this.id.Name = "id";
            // 
            // infinitive
            // 
            this.infinitive.DataPropertyName = "infinitive";
            this.infinitive.FillWeight = 70F;
            resources.ApplyResources(this.infinitive, "infinitive");
            this.infinitive.Name = "infinitive";
            // 
            // pronunInf
            // 
            this.pronunInf.DataPropertyName = "pronInf";
            resources.ApplyResources(this.pronunInf, "pronunInf");
            this.pronunInf.Name = "pronunInf";
            // 
            // simplePast
            // 
            this.simplePast.DataPropertyName = "simplePast";
            resources.ApplyResources(this.simplePast, "simplePast");
            this.simplePast.Name = "simplePast";
            // 
            // proSimplePast
            // 
            this.proSimplePast.DataPropertyName = "pronSP";
            resources.ApplyResources(this.proSimplePast, "proSimplePast");
            this.proSimplePast.Name = "proSimplePast";
            // 
            // SimPastAlt
            // 
            this.SimPastAlt.DataPropertyName = "simplePastAlt";
            resources.ApplyResources(this.SimPastAlt, "SimPastAlt");
            this.SimPastAlt.Name = "SimPastAlt";
            // 
            // ProSimPastAlt
            // 
            this.ProSimPastAlt.DataPropertyName = "pronSpAlt";
            resources.ApplyResources(this.ProSimPastAlt, "ProSimPastAlt");
            this.ProSimPastAlt.Name = "ProSimPastAlt";
            // 
            // PastParticiple
            // 
            this.PastParticiple.DataPropertyName = "pastParticiple";
            resources.ApplyResources(this.PastParticiple, "PastParticiple");
            this.PastParticiple.Name = "PastParticiple";
            // 
            // ProPastParticiple
            // 
            this.ProPastParticiple.DataPropertyName = "pronPp";
            resources.ApplyResources(this.ProPastParticiple, "ProPastParticiple");
            this.ProPastParticiple.Name = "ProPastParticiple";
            // 
            // PastParAlt
            // 
            this.PastParAlt.DataPropertyName = "pastParticipleAlt";
            resources.ApplyResources(this.PastParAlt, "PastParAlt");
            this.PastParAlt.Name = "PastParAlt";
            // 
            // ProPastParAlt
            // 
            this.ProPastParAlt.DataPropertyName = "pronPpAlt";
            resources.ApplyResources(this.ProPastParAlt, "ProPastParAlt");
            this.ProPastParAlt.Name = "ProPastParAlt";
            // 
            // Translation
            // 
            this.Translation.DataPropertyName = "translation";
            resources.ApplyResources(this.Translation, "Translation");
            this.Translation.Name = "Translation";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Name = "EditCollForm";
            this.Load += new System.EventHandler(this.EditCollForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.VerbBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource VerbBindingSource;
        private System.Windows.Forms.ComboBox CollectionComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox EditComboBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn infinitive;
        private System.Windows.Forms.DataGridViewTextBoxColumn pronunInf;
        private System.Windows.Forms.DataGridViewTextBoxColumn simplePast;
        private System.Windows.Forms.DataGridViewTextBoxColumn proSimplePast;
        private System.Windows.Forms.DataGridViewTextBoxColumn SimPastAlt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProSimPastAlt;
        private System.Windows.Forms.DataGridViewTextBoxColumn PastParticiple;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProPastParticiple;
        private System.Windows.Forms.DataGridViewTextBoxColumn PastParAlt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProPastParAlt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Translation;
  

    }
}
