namespace WordsExcercise
{
    partial class Form1
    {
        /// <summary>
        /// Vyžaduje sa premenná dizajnéra.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code


        /// <summary>
        /// Uvoľnenie všetkých používaných prostriedkov.
        /// </summary>
        /// <param name="disposing">hodnota true, ak sa majú spravované prostriedky odstrániť; inak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method initializes required Designer variables
        /// by generated code in the editor. Modifying the 
        /// content of this method in the source 
        /// editor is not recommended.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verbsEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferencessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newTestGuideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quickTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkErrorsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slovakToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button7 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.backPanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.practicePanel = new System.Windows.Forms.Panel();
            this.testGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.goButton = new System.Windows.Forms.Button();
            this.QuestionLabel = new System.Windows.Forms.Label();
            this.hintTextBox = new System.Windows.Forms.RichTextBox();
            this.errorLabel = new System.Windows.Forms.Label();
            this.hintButton = new System.Windows.Forms.Button();
            this.answerPanel = new System.Windows.Forms.Panel();
            this.AnswerTextBox = new System.Windows.Forms.TextBox();
            this.charsLabel = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.backPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.practicePanel.SuspendLayout();
            this.testGroupBox.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.answerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.preferencessToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            this.helpProvider1.SetShowHelp(this.menuStrip1, ((bool)(resources.GetObject("menuStrip1.ShowHelp"))));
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
            // preferencessToolStripMenuItem
            // 
            this.preferencessToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newTestGuideToolStripMenuItem,
            this.quickTestToolStripMenuItem,
            this.checkErrorsToolStripMenuItem1});
            this.preferencessToolStripMenuItem.Name = "preferencessToolStripMenuItem";
            resources.ApplyResources(this.preferencessToolStripMenuItem, "preferencessToolStripMenuItem");
            // 
            // newTestGuideToolStripMenuItem
            // 
            this.newTestGuideToolStripMenuItem.Name = "newTestGuideToolStripMenuItem";
            resources.ApplyResources(this.newTestGuideToolStripMenuItem, "newTestGuideToolStripMenuItem");
            this.newTestGuideToolStripMenuItem.Click += new System.EventHandler(this.newTestGuideToolStripMenuItem_Click);
            // 
            // quickTestToolStripMenuItem
            // 
            this.quickTestToolStripMenuItem.Name = "quickTestToolStripMenuItem";
            resources.ApplyResources(this.quickTestToolStripMenuItem, "quickTestToolStripMenuItem");
            this.quickTestToolStripMenuItem.Click += new System.EventHandler(this.quickTestToolStripMenuItem_Click);
            // 
            // checkErrorsToolStripMenuItem1
            // 
            this.checkErrorsToolStripMenuItem1.Name = "checkErrorsToolStripMenuItem1";
            resources.ApplyResources(this.checkErrorsToolStripMenuItem1, "checkErrorsToolStripMenuItem1");
            this.checkErrorsToolStripMenuItem1.Click += new System.EventHandler(this.checkErrorsToolStripMenuItem1_Click);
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
            this.slovakToolStripMenuItem.Image = global::WordsExcercise.Resource1.skflag;
            this.slovakToolStripMenuItem.Name = "slovakToolStripMenuItem";
            resources.ApplyResources(this.slovakToolStripMenuItem, "slovakToolStripMenuItem");
            this.slovakToolStripMenuItem.Click += new System.EventHandler(this.slovakToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Image = global::WordsExcercise.Resource1.ukflag;
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manualToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // manualToolStripMenuItem
            // 
            this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
            resources.ApplyResources(this.manualToolStripMenuItem, "manualToolStripMenuItem");
            this.manualToolStripMenuItem.Click += new System.EventHandler(this.manualToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.button7);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Controls.Add(this.button8);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button6);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button4);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.helpProvider1.SetShowHelp(this.panel1, ((bool)(resources.GetObject("panel1.ShowHelp"))));
            // 
            // button7
            // 
            resources.ApplyResources(this.button7, "button7");
            this.button7.Name = "button7";
            this.helpProvider1.SetShowHelp(this.button7, ((bool)(resources.GetObject("button7.ShowHelp"))));
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.helpProvider1.SetShowHelp(this.button2, ((bool)(resources.GetObject("button2.ShowHelp"))));
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.helpProvider1.SetShowHelp(this.button5, ((bool)(resources.GetObject("button5.ShowHelp"))));
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button8
            // 
            resources.ApplyResources(this.button8, "button8");
            this.button8.Name = "button8";
            this.helpProvider1.SetShowHelp(this.button8, ((bool)(resources.GetObject("button8.ShowHelp"))));
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.helpProvider1.SetShowHelp(this.button3, ((bool)(resources.GetObject("button3.ShowHelp"))));
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.helpProvider1.SetShowHelp(this.button6, ((bool)(resources.GetObject("button6.ShowHelp"))));
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.helpProvider1.SetShowHelp(this.button1, ((bool)(resources.GetObject("button1.ShowHelp"))));
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.helpProvider1.SetShowHelp(this.button4, ((bool)(resources.GetObject("button4.ShowHelp"))));
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            this.helpProvider1.SetShowHelp(this.panel2, ((bool)(resources.GetObject("panel2.ShowHelp"))));
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.helpProvider1.SetShowHelp(this.groupBox2, ((bool)(resources.GetObject("groupBox2.ShowHelp"))));
            this.groupBox2.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.Green;
            this.label5.Name = "label5";
            this.helpProvider1.SetShowHelp(this.label5, ((bool)(resources.GetObject("label5.ShowHelp"))));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.helpProvider1.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Name = "label4";
            this.helpProvider1.SetShowHelp(this.label4, ((bool)(resources.GetObject("label4.ShowHelp"))));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.helpProvider1.SetShowHelp(this.label3, ((bool)(resources.GetObject("label3.ShowHelp"))));
            // 
            // backPanel
            // 
            resources.ApplyResources(this.backPanel, "backPanel");
            this.backPanel.BackColor = System.Drawing.SystemColors.Window;
            this.backPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.backPanel.Controls.Add(this.tableLayoutPanel1);
            this.backPanel.Name = "backPanel";
            this.helpProvider1.SetShowHelp(this.backPanel, ((bool)(resources.GetObject("backPanel.ShowHelp"))));
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.practicePanel, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProvider1.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // practicePanel
            // 
            this.practicePanel.BackColor = System.Drawing.SystemColors.Control;
            this.practicePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.practicePanel.Controls.Add(this.testGroupBox);
            resources.ApplyResources(this.practicePanel, "practicePanel");
            this.practicePanel.Name = "practicePanel";
            this.helpProvider1.SetShowHelp(this.practicePanel, ((bool)(resources.GetObject("practicePanel.ShowHelp"))));
            // 
            // testGroupBox
            // 
            this.testGroupBox.BackColor = System.Drawing.SystemColors.Control;
            this.testGroupBox.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.testGroupBox, "testGroupBox");
            this.testGroupBox.ForeColor = System.Drawing.Color.DarkGray;
            this.testGroupBox.Name = "testGroupBox";
            this.helpProvider1.SetShowHelp(this.testGroupBox, ((bool)(resources.GetObject("testGroupBox.ShowHelp"))));
            this.testGroupBox.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.goButton, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.QuestionLabel, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.hintTextBox, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.errorLabel, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.hintButton, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.answerPanel, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.charsLabel, 0, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.helpProvider1.SetShowHelp(this.tableLayoutPanel2, ((bool)(resources.GetObject("tableLayoutPanel2.ShowHelp"))));
            this.tableLayoutPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel2_Paint);
            // 
            // goButton
            // 
            resources.ApplyResources(this.goButton, "goButton");
            this.goButton.ForeColor = System.Drawing.SystemColors.InfoText;
            this.goButton.Name = "goButton";
            this.helpProvider1.SetShowHelp(this.goButton, ((bool)(resources.GetObject("goButton.ShowHelp"))));
            this.goButton.UseVisualStyleBackColor = true;
            this.goButton.Click += new System.EventHandler(this.button9_Click);
            // 
            // QuestionLabel
            // 
            resources.ApplyResources(this.QuestionLabel, "QuestionLabel");
            this.QuestionLabel.BackColor = System.Drawing.SystemColors.Control;
            this.QuestionLabel.ForeColor = System.Drawing.Color.Black;
            this.QuestionLabel.Name = "QuestionLabel";
            this.helpProvider1.SetShowHelp(this.QuestionLabel, ((bool)(resources.GetObject("QuestionLabel.ShowHelp"))));
            this.QuestionLabel.TextChanged += new System.EventHandler(this.QuestionLabel_TextChanged);
            // 
            // hintTextBox
            // 
            this.hintTextBox.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.hintTextBox, "hintTextBox");
            this.hintTextBox.Name = "hintTextBox";
            this.hintTextBox.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.hintTextBox, ((bool)(resources.GetObject("hintTextBox.ShowHelp"))));
            // 
            // errorLabel
            // 
            resources.ApplyResources(this.errorLabel, "errorLabel");
            this.errorLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.errorLabel.Name = "errorLabel";
            this.helpProvider1.SetShowHelp(this.errorLabel, ((bool)(resources.GetObject("errorLabel.ShowHelp"))));
            // 
            // hintButton
            // 
            resources.ApplyResources(this.hintButton, "hintButton");
            this.hintButton.Image = global::WordsExcercise.Properties.Resources.light5;
            this.hintButton.Name = "hintButton";
            this.helpProvider1.SetShowHelp(this.hintButton, ((bool)(resources.GetObject("hintButton.ShowHelp"))));
            this.hintButton.UseVisualStyleBackColor = true;
            this.hintButton.Click += new System.EventHandler(this.hintButton_Click);
            // 
            // answerPanel
            // 
            this.answerPanel.BackColor = System.Drawing.Color.White;
            this.answerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.answerPanel.Controls.Add(this.AnswerTextBox);
            resources.ApplyResources(this.answerPanel, "answerPanel");
            this.answerPanel.Name = "answerPanel";
            this.helpProvider1.SetShowHelp(this.answerPanel, ((bool)(resources.GetObject("answerPanel.ShowHelp"))));
            // 
            // AnswerTextBox
            // 
            this.AnswerTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.AnswerTextBox, "AnswerTextBox");
            this.AnswerTextBox.Name = "AnswerTextBox";
            this.helpProvider1.SetShowHelp(this.AnswerTextBox, ((bool)(resources.GetObject("AnswerTextBox.ShowHelp"))));
            this.AnswerTextBox.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.AnswerTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // charsLabel
            // 
            resources.ApplyResources(this.charsLabel, "charsLabel");
            this.charsLabel.Name = "charsLabel";
            this.helpProvider1.SetShowHelp(this.charsLabel, ((bool)(resources.GetObject("charsLabel.ShowHelp"))));
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.backPanel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "Form1";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.backPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.practicePanel.ResumeLayout(false);
            this.testGroupBox.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.answerPanel.ResumeLayout(false);
            this.answerPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verbsEditorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preferencessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newTestGuideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quickTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkErrorsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel backPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel practicePanel;
        private System.Windows.Forms.RichTextBox hintTextBox;
        private System.Windows.Forms.GroupBox testGroupBox;
        private System.Windows.Forms.Label QuestionLabel;
        private System.Windows.Forms.Button goButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label errorLabel;
        private System.Windows.Forms.Button hintButton;
        private System.Windows.Forms.Panel answerPanel;
        private System.Windows.Forms.TextBox AnswerTextBox;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label charsLabel;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slovakToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button7;
    }
}
