namespace WordsExcercise
{
    partial class WordsEditForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WordsEditForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.DictHintTextBox = new System.Windows.Forms.RichTextBox();
            this.removeDictButton = new System.Windows.Forms.Button();
            this.removeGroupButton = new System.Windows.Forms.Button();
            this.addDictButton = new System.Windows.Forms.Button();
            this.addGroupButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dicListBox = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupsComboBox = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.removeWordButton = new System.Windows.Forms.Button();
            this.addWordButton = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdAncestor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.translationColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hitnColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.problemColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.importantColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wordsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.expresionsCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expresionsCollectionBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.DictHintTextBox);
            this.panel1.Controls.Add(this.removeDictButton);
            this.panel1.Controls.Add(this.removeGroupButton);
            this.panel1.Controls.Add(this.addDictButton);
            this.panel1.Controls.Add(this.addGroupButton);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dicListBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.groupsComboBox);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // DictHintTextBox
            // 
            this.DictHintTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.DictHintTextBox, "DictHintTextBox");
            this.DictHintTextBox.Name = "DictHintTextBox";
            // 
            // removeDictButton
            // 
            resources.ApplyResources(this.removeDictButton, "removeDictButton");
            this.removeDictButton.Name = "removeDictButton";
            this.removeDictButton.UseVisualStyleBackColor = true;
            this.removeDictButton.Click += new System.EventHandler(this.removeDictButton_Click);
            // 
            // removeGroupButton
            // 
            resources.ApplyResources(this.removeGroupButton, "removeGroupButton");
            this.removeGroupButton.Name = "removeGroupButton";
            this.removeGroupButton.UseVisualStyleBackColor = true;
            this.removeGroupButton.Click += new System.EventHandler(this.removeGroupButton_Click);
            // 
            // addDictButton
            // 
            resources.ApplyResources(this.addDictButton, "addDictButton");
            this.addDictButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.addDictButton.Name = "addDictButton";
            this.addDictButton.UseVisualStyleBackColor = true;
            this.addDictButton.Click += new System.EventHandler(this.addDictButton_Click);
            // 
            // addGroupButton
            // 
            resources.ApplyResources(this.addGroupButton, "addGroupButton");
            this.addGroupButton.Name = "addGroupButton";
            this.addGroupButton.UseVisualStyleBackColor = true;
            this.addGroupButton.Click += new System.EventHandler(this.addGroupButton_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // dicListBox
            // 
            this.dicListBox.FormattingEnabled = true;
            resources.ApplyResources(this.dicListBox, "dicListBox");
            this.dicListBox.Name = "dicListBox";
            this.dicListBox.SelectedIndexChanged += new System.EventHandler(this.dicListBox_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupsComboBox
            // 
            resources.ApplyResources(this.groupsComboBox, "groupsComboBox");
            this.groupsComboBox.FormattingEnabled = true;
            this.groupsComboBox.Name = "groupsComboBox";
            this.groupsComboBox.SelectedIndexChanged += new System.EventHandler(this.groupsComboBox_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.button4);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.removeWordButton);
            this.panel2.Controls.Add(this.addWordButton);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.statusStrip1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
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
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // removeWordButton
            // 
            resources.ApplyResources(this.removeWordButton, "removeWordButton");
            this.removeWordButton.Name = "removeWordButton";
            this.removeWordButton.UseVisualStyleBackColor = true;
            this.removeWordButton.Click += new System.EventHandler(this.removeWordButton_Click);
            // 
            // addWordButton
            // 
            resources.ApplyResources(this.addWordButton, "addWordButton");
            this.addWordButton.Name = "addWordButton";
            this.addWordButton.UseVisualStyleBackColor = true;
            this.addWordButton.Click += new System.EventHandler(this.addWordButton_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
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
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.IdAncestor,
            this.textColumn,
            this.translationColumn,
            this.hitnColumn,
            this.problemColumn,
            this.importantColumn,
            this.FPath});
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            resources.ApplyResources(this.id, "id");
            this.id.Name = "id";
            // 
            // IdAncestor
            // 
            this.IdAncestor.DataPropertyName = "IdAncestor";
            resources.ApplyResources(this.IdAncestor, "IdAncestor");
            this.IdAncestor.Name = "IdAncestor";
            // 
            // textColumn
            // 
            this.textColumn.DataPropertyName = "text";
            resources.ApplyResources(this.textColumn, "textColumn");
            this.textColumn.Name = "textColumn";
            // 
            // translationColumn
            // 
            this.translationColumn.DataPropertyName = "translation";
            resources.ApplyResources(this.translationColumn, "translationColumn");
            this.translationColumn.Name = "translationColumn";
            // 
            // hitnColumn
            // 
            this.hitnColumn.DataPropertyName = "expressionHint";
            resources.ApplyResources(this.hitnColumn, "hitnColumn");
            this.hitnColumn.Name = "hitnColumn";
            // 
            // problemColumn
            // 
            this.problemColumn.DataPropertyName = "fail";
            resources.ApplyResources(this.problemColumn, "problemColumn");
            this.problemColumn.Name = "problemColumn";
            this.problemColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.problemColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // importantColumn
            // 
            this.importantColumn.DataPropertyName = "important";
            resources.ApplyResources(this.importantColumn, "importantColumn");
            this.importantColumn.Name = "importantColumn";
            this.importantColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.importantColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // FPath
            // 
            this.FPath.DataPropertyName = "fPath";
            resources.ApplyResources(this.FPath, "FPath");
            this.FPath.Name = "FPath";
            // 
            // expresionsCollectionBindingSource
            // 
            this.expresionsCollectionBindingSource.CurrentChanged += new System.EventHandler(this.expresionsCollectionBindingSource_CurrentChanged);
            // 
            // WordsEditForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "WordsEditForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WordsEditForm_FormClosing);
            this.Load += new System.EventHandler(this.WordsEditForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WordsEditForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expresionsCollectionBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ListBox dicListBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox groupsComboBox;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.BindingSource wordsBindingSource;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Button removeDictButton;
        private System.Windows.Forms.Button removeGroupButton;
        private System.Windows.Forms.Button addDictButton;
        private System.Windows.Forms.Button addGroupButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button removeWordButton;
        private System.Windows.Forms.Button addWordButton;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.BindingSource expresionsCollectionBindingSource;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.RichTextBox DictHintTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdAncestor;
        private System.Windows.Forms.DataGridViewTextBoxColumn textColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn translationColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hitnColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn problemColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn importantColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn FPath;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
    }
}
