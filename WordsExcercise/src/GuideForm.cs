/*
 * Fills the group list from the main form's DictGroups and refills the dictionary list from the
 * chosen group's DictNames on each group change; it then restores the earlier choices from the
 * settings. OK needs a group and at least one dictionary. It writes every choice back to the
 * settings as text, saves them and calls the main form's GenerateTest, where a whole-dictionary
 * test passes -1 as the question count. The thread cultures are set first, so the form's resources
 * load in that language.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace WordsExcercise
{
    /// <summary>
    /// The new test guide: the choices of a test, kept in the settings that the quick test and
    /// the check of errors read back.
    /// </summary>
    public class GuideForm : Form
    {
        Form1 _myParent;
        ResourceManager LocRM;

        public GuideForm(Form1 _parent)
        {
            _myParent = _parent;
            // A missing language setting defaults to English. The thread culture is set before
            // InitializeComponent, so the form's resources load in the language of the start.
            string _language = Properties.Settings.Default.ApLang ?? "en";
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(_language);
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(_language);
            // Any language other than "en" uses the Slovak resources.
            LocRM = new ResourceManager(_language == "en" ? "WordsExcercise.Words_EN" : "WordsExcercise.Words_SK", this.GetType().Assembly);
            InitializeComponent();

            // Groups are added in DictGroups order, so a combo index equals the group's index in
            // DictGroups; the change handler and the saved DefaultGroupNumber rely on this.
            foreach (WordGroup _group in _myParent.DictGroups)
            {
                groupComboBox.Items.Add(_group.GroupName);
            }

            // The fields start from the saved settings, with the same fallbacks as the quick test.
            int _groupId = Convert.ToInt32(Properties.Settings.Default.DefaultGroupNumber);
            // With no groups, nothing is selected and the dictionary list stays empty.
            if (groupComboBox.Items.Count > 0)
            {
                // Setting SelectedIndex raises SelectedIndexChanged, which fills dictListBox, so
                // the dictionary steps below see this group's names. A stored index out of range,
                // such as 5 with three groups, falls back to 0.
                groupComboBox.SelectedIndex = (_groupId > -1 && _groupId < groupComboBox.Items.Count) ? _groupId : 0;
            }

            // Saved names are matched by exact text against this group's list, and names the group
            // no longer has are skipped.
            string[] _dictNames = (Properties.Settings.Default.DefaultDictionaries ?? "").Split(';');
            int _dictId = Convert.ToInt32(Properties.Settings.Default.DefaultDictionaryNumber);
            for (int i = 0; i < dictListBox.Items.Count; i++)
            {
                if (Array.IndexOf(_dictNames, dictListBox.Items[i].ToString()) > -1)
                {
                    dictListBox.SetSelected(i, true);
                }
            }
            // The single saved index is used only when no name matched, and it also falls back to
            // 0 when out of range.
            if (dictListBox.SelectedIndices.Count == 0 && dictListBox.Items.Count > 0)
            {
                dictListBox.SetSelected((_dictId > -1 && _dictId < dictListBox.Items.Count) ? _dictId : 0, true);
            }

            // Value throws outside the control's range, so the saved count is clamped to 1..10000:
            // 0 becomes 1 and 20000 becomes 10000. The rate below is clamped the same way.
            countNumericUpDown.Value = Math.Max(countNumericUpDown.Minimum, Math.Min(countNumericUpDown.Maximum, Convert.ToInt32(Properties.Settings.Default.DefaultQuestionCount)));
            // Checking the box raises CheckedChanged, which disables the count box; left
            // unchecked, the count box stays enabled.
            wholeDicCheckBox.Checked = Convert.ToBoolean(Properties.Settings.Default.UseWholeDic);
            rateNumericUpDown.Value = Math.Max(rateNumericUpDown.Minimum, Math.Min(rateNumericUpDown.Maximum, Convert.ToInt32(Properties.Settings.Default.DefaultSuccesQuestionCount)));
            testRadioButton.Checked = Convert.ToBoolean(Properties.Settings.Default.TestMode);
            // Practice is set as the opposite of test, so exactly one of the two is checked.
            practiceRadioButton.Checked = !testRadioButton.Checked;
            problemCheckBox.Checked = Convert.ToBoolean(Properties.Settings.Default.UseProblemWords);
            importantCheckBox.Checked = Convert.ToBoolean(Properties.Settings.Default.UseImportantWords);
            randomCheckBox.Checked = Convert.ToBoolean(Properties.Settings.Default.RandomInGroups);
        }

        private void groupComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            dictListBox.Items.Clear();
            foreach (string _dictName in _myParent.DictGroups[groupComboBox.SelectedIndex].DictNames)
            {
                dictListBox.Items.Add(_dictName);
            }
        }

        private void wholeDicCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // A disabled count keeps its value, and OK saves that value but passes -1 to
            // GenerateTest.
            countNumericUpDown.Enabled = !wholeDicCheckBox.Checked;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (groupComboBox.SelectedIndex < 0 || dictListBox.SelectedIndices.Count == 0)
            {
                MessageBox.Show(LocRM.GetString("_chooseDic", Thread.CurrentThread.CurrentCulture));
                return;
            }

            List<string> _chosen = new List<string>();
            foreach (object _item in dictListBox.SelectedItems)
            {
                _chosen.Add(_item.ToString());
            }
            // Example: choosing "A" and "B" gives "A;B" in list order, and a single choice gives
            // just its name.
            string _dictName = string.Join(";", _chosen.ToArray());
            int _count = Convert.ToInt32(countNumericUpDown.Value);
            int _succes = Convert.ToInt32(rateNumericUpDown.Value);

            Properties.Settings.Default.DefaultGroupNumber = groupComboBox.SelectedIndex.ToString();
            // The lowest selected index is kept as the single index. The joined names are stored
            // only for two or more choices, so a one-dictionary choice is restored by index.
            Properties.Settings.Default.DefaultDictionaryNumber = dictListBox.SelectedIndices[0].ToString();
            Properties.Settings.Default.DefaultDictionaries = (_chosen.Count > 1) ? _dictName : "";
            Properties.Settings.Default.DefaultQuestionCount = _count.ToString();
            Properties.Settings.Default.UseWholeDic = wholeDicCheckBox.Checked.ToString();
            Properties.Settings.Default.DefaultSuccesQuestionCount = _succes.ToString();
            Properties.Settings.Default.TestMode = testRadioButton.Checked.ToString();
            Properties.Settings.Default.UseProblemWords = problemCheckBox.Checked.ToString();
            Properties.Settings.Default.UseImportantWords = importantCheckBox.Checked.ToString();
            Properties.Settings.Default.RandomInGroups = randomCheckBox.Checked.ToString();
            Properties.Settings.Default.Save();

            // The group goes over by its displayed name, not by index.
            _myParent.GenerateTest(groupComboBox.SelectedItem.ToString(), _dictName, wholeDicCheckBox.Checked ? -1 : _count, _succes,
                testRadioButton.Checked, problemCheckBox.Checked, randomCheckBox.Checked, importantCheckBox.Checked);

            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuideForm));
            this.label1 = new System.Windows.Forms.Label();
            this.groupComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dictListBox = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.countNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.wholeDicCheckBox = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rateNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.testRadioButton = new System.Windows.Forms.RadioButton();
            this.practiceRadioButton = new System.Windows.Forms.RadioButton();
            this.problemCheckBox = new System.Windows.Forms.CheckBox();
            this.importantCheckBox = new System.Windows.Forms.CheckBox();
            this.randomCheckBox = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.countNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rateNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            // 
            // groupComboBox
            // 
            this.groupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.groupComboBox, "groupComboBox");
            this.groupComboBox.SelectedIndexChanged += new System.EventHandler(this.groupComboBox_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            // 
            // dictListBox
            // 
            resources.ApplyResources(this.dictListBox, "dictListBox");
            this.dictListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            // 
            // countNumericUpDown
            // 
            resources.ApplyResources(this.countNumericUpDown, "countNumericUpDown");
            this.countNumericUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.countNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.countNumericUpDown.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // wholeDicCheckBox
            // 
            resources.ApplyResources(this.wholeDicCheckBox, "wholeDicCheckBox");
            this.wholeDicCheckBox.CheckedChanged += new System.EventHandler(this.wholeDicCheckBox_CheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            // 
            // rateNumericUpDown
            // 
            resources.ApplyResources(this.rateNumericUpDown, "rateNumericUpDown");
            this.rateNumericUpDown.Value = new decimal(new int[] { 70, 0, 0, 0 });
            // 
            // testRadioButton
            // 
            resources.ApplyResources(this.testRadioButton, "testRadioButton");
            // 
            // practiceRadioButton
            // 
            resources.ApplyResources(this.practiceRadioButton, "practiceRadioButton");
            // 
            // problemCheckBox
            // 
            resources.ApplyResources(this.problemCheckBox, "problemCheckBox");
            // 
            // importantCheckBox
            // 
            resources.ApplyResources(this.importantCheckBox, "importantCheckBox");
            // 
            // randomCheckBox
            // 
            resources.ApplyResources(this.randomCheckBox, "randomCheckBox");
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
            // GuideForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            resources.ApplyResources(this, "$this");
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1, this.groupComboBox, this.label2, this.dictListBox, this.label3, this.countNumericUpDown,
            this.wholeDicCheckBox, this.label4, this.rateNumericUpDown, this.testRadioButton, this.practiceRadioButton,
            this.problemCheckBox, this.importantCheckBox, this.randomCheckBox, this.okButton, this.cancelButton});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GuideForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.countNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rateNumericUpDown)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox groupComboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox dictListBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown countNumericUpDown;
        private System.Windows.Forms.CheckBox wholeDicCheckBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown rateNumericUpDown;
        private System.Windows.Forms.RadioButton testRadioButton;
        private System.Windows.Forms.RadioButton practiceRadioButton;
        private System.Windows.Forms.CheckBox problemCheckBox;
        private System.Windows.Forms.CheckBox importantCheckBox;
        private System.Windows.Forms.CheckBox randomCheckBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
