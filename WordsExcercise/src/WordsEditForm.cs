/*
 * Edits vocabulary dictionaries stored as XML files, with one folder per group under the user's
 * documents data folder, and shows the words of the chosen dictionary in a grid. Picking a group
 * fills the dictionary list with that folder's .xml files. Picking a dictionary deserializes it
 * into _tempCollection, which the grid edits through wordsBindingSource and which the OK button
 * writes back to the same file. Group and file names pass through _groupName and _dictName: the
 * selection handlers set them, and create, delete and save read them, so a group must be selected
 * before a dictionary can be loaded. Selected indexes are stored in application settings on
 * closing and restored on load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using System.IO;
using System.Xml.Serialization;

namespace WordsExcercise   
{
    public partial class WordsEditForm : Form
    {
        #region Private fields

        /// <summary>
        /// Always replaced in the constructor, either by the saved language or by "en".
        /// </summary>
        string _language = "sk-SK";
        /// <summary>
        /// Resources for messages and tooltips: English only when the language is exactly "en",
        /// Slovak for any other value.
        /// </summary>
        ResourceManager LocRM;
        ResourceManager EngRM;
        ResourceManager SkRM;
        
        Form1 _myParent;

        /// <summary>
        /// The dictionary being edited. It is null until a dictionary is selected in the list, and
        /// each new selection replaces it, dropping unsaved edits.
        /// </summary>
        expresionsCollection _tempCollection;
        /// <summary>
        /// Gives other code the same collection object the grid edits. A value set here is not
        /// rebound to the grid, which keeps showing the old list.
        /// </summary>
        public expresionsCollection TempCollection 
        { 
            get
            {
                return _tempCollection;
            }
            set
            {
                _tempCollection = value;    
            }
            
        }



        /// <summary>
        /// _groupName is the folder of the group shown; _dictName is the file name, with its .xml
        /// extension, of the loaded dictionary. Create, delete and save build their paths from
        /// these two.
        /// </summary>
        string _groupName="";
        string _dictName="";
        /// <summary>
        /// Window style bit that CreateParams removes.
        /// </summary>
        private const int WS_SYSMENU = 0x80000;
        /// <summary>
        /// Prefix for the word count in the status bar; the localized text replaces it on load.
        /// </summary>
        string _status = "Active dictionary count: ";
        /// <summary>
        /// One sort direction is shared by all columns and flipped on each header click, so the
        /// next click sorts the other way even on a different column.
        /// </summary>
        SortOrder directionToSort = SortOrder.Ascending;
        #endregion

        /// <summary>
        /// Folder of the running program; the help file is looked up below it.
        /// </summary>
        string helpPath = "";
        #region Constructor
        public WordsEditForm(Form _parent)
        {
            
            helpPath=Application.StartupPath;
            // A null setting means English. Any other saved value is used as a culture name, so it
            // must be valid or CultureInfo throws.
            if (Properties.Settings.Default.ApLang != null)
            {
                _language = Properties.Settings.Default.ApLang;
            }
            else
            {
                _language="en";
            }
            // Both cultures are set before InitializeComponent, so the ComponentResourceManager
            // there applies the captions and layout of that culture.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(_language);
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(_language);
            SkRM = new System.Resources.ResourceManager("WordsExcercise.Words_SK", this.GetType().Assembly);
            EngRM = new System.Resources.ResourceManager("WordsExcercise.Words_EN", this.GetType().Assembly);
            LocRM = _language == "en" ? EngRM : SkRM;
            InitializeComponent();
            // The parent must be a Form1, or this cast throws InvalidCastException.
            _myParent = (Form1)_parent;
        }
        #endregion
           
        #region Override CreateParams
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Clearing WS_SYSMENU removes the system menu and with it the title bar's control
                // box, so the form is closed through its own buttons.
                cp.Style = cp.Style & ~WS_SYSMENU;
                return cp;
            }
        }
        #endregion

        #region From load event

        private void WordsEditForm_Load(object sender, EventArgs e)
        {
            _status = LocRM.GetString("_statusDic", Thread.CurrentThread.CurrentCulture);
            // Filling the group list selects a group. That raises
            // groupsComboBox_SelectedIndexChanged, which fills the dictionary list before the
            // selection code below runs.
            LoadGroupDictionaries();
            toolTip1.SetToolTip(addGroupButton, LocRM.GetString("_addGroup", Thread.CurrentThread.CurrentCulture));
            toolTip1.SetToolTip(addDictButton, LocRM.GetString("_addDic", Thread.CurrentThread.CurrentCulture));
            toolTip1.SetToolTip(removeDictButton, LocRM.GetString("_removeDic", Thread.CurrentThread.CurrentCulture));
            toolTip1.SetToolTip(removeGroupButton, LocRM.GetString("_removeGroup", Thread.CurrentThread.CurrentCulture));


            // Only the designer columns are shown, and each finds its value by DataPropertyName,
            // so renaming a property of the entry type empties its column.
            dataGridView1.AutoGenerateColumns = false;
            // The saved index, already applied with a fallback in LoadGroupDictionaries, is set
            // again here. The value "-1", stored when nothing was selected at closing, falls
            // through to the default choice.
            if (Properties.Settings.Default.DefaultGroupNumber != null && Properties.Settings.Default.DefaultGroupNumber != "-1")
            {
                groupsComboBox.SelectedIndex = Convert.ToInt32(Properties.Settings.Default.DefaultGroupNumber);
            }
            else
            {
                // With no saved group, the third group is picked, or the last one when there are
                // fewer than three group folders.
                groupsComboBox.SelectedIndex = Math.Min(2, groupsComboBox.Items.Count - 1);
            }
            // The dictionary follows the same rule. With no saved choice the group's first file is
            // loaded, and an empty group leaves the grid unbound.
            if (Properties.Settings.Default.DefaultDictionaryNumber != null && Properties.Settings.Default.DefaultDictionaryNumber != "-1")
            {
                dicListBox.SelectedIndex = Convert.ToInt32(Properties.Settings.Default.DefaultDictionaryNumber);
            }
            else if (dicListBox.Items.Count > 0)
            {
                dicListBox.SelectedIndex = 0;
            }


        }

        #endregion

        #region Load user dictionaries

        private void LoadGroupDictionaries()
        {
            DictHintTextBox.Text = "";
            // The data folder must exist, because GetDirectories throws DirectoryNotFoundException
            // on a missing folder.
            string loc= Path.Combine( Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Werbs&WordsData\\WordsExcerciseData");
            groupsComboBox.Items.Clear();
            foreach (var gItem in new DirectoryInfo(loc).GetDirectories())
            {
                groupsComboBox.Items.Add(Path.GetFileName(gItem.Name));
            }

            // A saved index at or past the group count falls back to 0; for example, a saved 5
            // with three groups selects the first. A saved "-1" passes the test and clears the
            // selection.
            if (groupsComboBox.Items.Count > 0 && Properties.Settings.Default.DefaultGroupNumber!=null)
            {
                groupsComboBox.SelectedIndex = groupsComboBox.Items.Count > Convert.ToInt32(Properties.Settings.Default.DefaultGroupNumber) ? Convert.ToInt32(Properties.Settings.Default.DefaultGroupNumber) : 0;
            
            }
            // The group selection just made has refilled this list, so its count is the number of
            // .xml files in that group.
            if (dicListBox.Items.Count > 0 && Properties.Settings.Default.DefaultDictionaryNumber!=null)
            {
                dicListBox.SelectedIndex = dicListBox.Items.Count > Convert.ToInt32(Properties.Settings.Default.DefaultDictionaryNumber) ? Convert.ToInt32(Properties.Settings.Default.DefaultDictionaryNumber) : 0;
            }
        }

        #endregion

        #region Form_closing
        private void WordsEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            // -1 is stored when nothing is selected, and the load code treats it as no saved
            // choice. Closing does not save the words; only the OK button writes the file.
            Properties.Settings.Default.DefaultGroupNumber = groupsComboBox.SelectedIndex.ToString();
            Properties.Settings.Default.DefaultDictionaryNumber = dicListBox.SelectedIndex.ToString();
            Properties.Settings.Default.Save();
        }
        #endregion

        #region Group on selected index changed

        private void groupsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When a dictionary was selected, clearing the selection raises the list's handler
            // with index -1, which unbinds the grid so the old group's words are no longer shown.
            dicListBox.ClearSelected();
            dicListBox.Items.Clear();
            DictHintTextBox.Text = "";
            string loc=Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),"Werbs&WordsData\\WordsExcerciseData",groupsComboBox.SelectedItem.ToString());
            _groupName = groupsComboBox.SelectedItem.ToString();
            foreach (var fItem in new DirectoryInfo(loc).GetFiles())
            {
                // The extension test is case-sensitive, so a file ending in .XML is not listed.
                if (Path.GetExtension(fItem.Name) == ".xml")
                {
                    dicListBox.Items.Add(Path.GetFileName(fItem.Name));
                }
            }

        }
        #endregion

        #region Dictionary list on selected index changed
        private void dicListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBox dictListBox = (ListBox)sender;
            // Index -1, for example after the list was cleared, unbinds the grid instead of
            // loading a file.
            if (dictListBox.SelectedIndex != -1)
            {
                _dictName = dictListBox.SelectedItem.ToString();
                // FileMode.Open throws if the file was removed after the list was built.
                FileStream fs = new System.IO.FileStream(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Werbs&WordsData\\WordsExcerciseData", _groupName, _dictName), FileMode.Open);
                XmlSerializer xsCollection = new XmlSerializer(typeof(expresionsCollection));
                try
                {
                    _tempCollection = (expresionsCollection)xsCollection.Deserialize(fs);
                }
                finally
                {
                    // Closes the file even when the XML does not match expresionsCollection and
                    // Deserialize throws.
                    fs.Close();
                }
                // The entries are shown and saved in the order of their ids.
                _tempCollection.expresionsCol = _tempCollection.expresionsCol.OrderBy(a=>a.id).ToList();
                // The grid edits this list itself, so cell changes land in _tempCollection and are
                // written by the OK button.
                wordsBindingSource.DataSource = _tempCollection.expresionsCol;
                dataGridView1.DataSource = wordsBindingSource;
                toolStripStatusLabel1.Text = _status + ((List<expresionsCollectionExpression>)wordsBindingSource.DataSource).Count().ToString();
                DictHintTextBox.Text = _tempCollection.dictionaryHint;
                SetColl();
            }
            else
            {
                wordsBindingSource.DataSource = null;
                dataGridView1.DataSource = wordsBindingSource;
            }
            
        }
        #endregion

        #region Set Coll
        private void SetColl()
        {
        }
        #endregion
        
        #region Create group
        public void CreateGroup(string _grpName)
        {
            // The folder is created only when none of that name exists. Otherwise a message in
            // English or Slovak, chosen by _language, reports the duplicate.
            string loc = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Werbs&WordsData\\WordsExcerciseData", _grpName);
            if (!Directory.Exists(loc))
            {
                Directory.CreateDirectory(loc);
                DictHintTextBox.Text = "";
                string tloc = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Werbs&WordsData\\WordsExcerciseData");
                // The group list is rebuilt from disk so the new folder appears. The new group is
                // then selected by exact name, and the selection handler loads its empty
                // dictionary list.
                groupsComboBox.Items.Clear();
                foreach (var gItem in new DirectoryInfo(tloc).GetDirectories())
                {
                    groupsComboBox.Items.Add(Path.GetFileName(gItem.Name));
                }
                if (groupsComboBox.Items.Count > 0)
                {
                    int index = groupsComboBox.FindStringExact(_grpName);
                    groupsComboBox.SelectedIndex = index > -1 ? index : 0;
                }
                _groupName = _grpName;
            }
            else
                if(_language=="en")
                {
                { MessageBox.Show("The group " + _grpName + " already exists"); }
                 }
                else
               { MessageBox.Show("Skupina " + _grpName + " už existuje"); }
            
        }
        #endregion

        #region Create Dictionary
        public void CreateDictionary(string _dictName)
        {
            // The parameter hides the _dictName field, so here it is the bare name and .xml is
            // added. The field is set later, when the list selection loads the new file.
            string loc = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Werbs&WordsData\\WordsExcerciseData", _groupName, _dictName+".xml");
            if (!File.Exists(loc))
            {
                // A new dictionary holds an empty list, so it can be loaded and shown at once.
                expresionsCollection expCollection = new expresionsCollection();
                expCollection.expresionsCol = new List<expresionsCollectionExpression>();
                XmlSerializer xsCollection = new XmlSerializer(typeof(expresionsCollection));
                TextWriter tw = new StreamWriter(loc);
                xsCollection.Serialize(tw, expCollection);
                tw.Close();
                DictHintTextBox.Text = "";
                string tloc = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Werbs&WordsData\\WordsExcerciseData");
                // Rebuilding the group list and reselecting the current group refills the
                // dictionary list, which now includes the new file. Selecting that file by name
                // then loads it into the grid.
                groupsComboBox.Items.Clear();
                foreach (var gItem in new DirectoryInfo(tloc).GetDirectories())
                {
                    groupsComboBox.Items.Add(Path.GetFileName(gItem.Name));
                }
                if (groupsComboBox.Items.Count > 0)
                {
                    int index = groupsComboBox.FindStringExact(_groupName);
                    groupsComboBox.SelectedIndex = index > -1 ? index : 0;
                }
                if (dicListBox.Items.Count > 0)
                {
                    int index = dicListBox.FindStringExact(_dictName + ".xml");
                    dicListBox.SelectedIndex = index > -1 ? index : 0;
                }
            }
            else
                if (_language == "en")
                {
                    MessageBox.Show("The dictionary " + _dictName + " already exists");
                }
                else
                {
                    MessageBox.Show("Slovník " + _dictName + " už existuje");
                }
        }
        #endregion

        #region Delete dictionary
        public void DeleteDictionary(string _dName)
        {
            if (MessageBox.Show(LocRM.GetString("_deleteDic", Thread.CurrentThread.CurrentCulture), LocRM.GetString("_warning", Thread.CurrentThread.CurrentCulture), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The name comes from the list and already carries its .xml extension; it is
                // looked up in the current group.
                string loc = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Werbs&WordsData\\WordsExcerciseData", _groupName, _dName);
                if (File.Exists(loc))
                {
                    File.Delete(loc);
                    // Reloading reselects the group and dictionary by the indexes saved in
                    // settings, falling back to 0. It does not keep the ones shown before the
                    // deletion.
                    LoadGroupDictionaries();
                }
            }
        }
        #endregion

        #region Delete Group
        public void DeleteGroup(string _GroupName)
        {
            if (MessageBox.Show(LocRM.GetString("_deleteGroup", Thread.CurrentThread.CurrentCulture), LocRM.GetString("_warning", Thread.CurrentThread.CurrentCulture), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string loc = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Werbs&WordsData\\WordsExcerciseData", _GroupName);
                if (Directory.Exists(loc))
                {
                    // The recursive delete removes every dictionary file in the group along with
                    // the folder.
                    Directory.Delete(loc, true);
                    LoadGroupDictionaries();
                }
            }

        }
        #endregion

        #region button2 clic (Cancel) - Exit
        /// <summary>
        /// Closing runs WordsEditForm_FormClosing, which saves the selected indexes but not unsaved
        /// word changes.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region addGroupButton click
        private void addGroupButton_Click(object sender, EventArgs e)
        {
            // The dialog is modal and receives this form and the kind of item, "group" or
            // "dictionary".
            AddItemForm aif = new AddItemForm(this,"group");
            aif.ShowDialog();
        }
        #endregion

        #region addDictButton click
        private void addDictButton_Click(object sender, EventArgs e)
        {
            AddItemForm aif = new AddItemForm(this,"dictionary");
            aif.ShowDialog();
        }
        #endregion

        #region removeGroupButton click
        private void removeGroupButton_Click(object sender, EventArgs e)
        {
            if (groupsComboBox.SelectedIndex != -1)
            {
                string grpName = groupsComboBox.SelectedItem.ToString();
                DeleteGroup(grpName);
            }
            else
                MessageBox.Show(LocRM.GetString("_selectGroup", Thread.CurrentThread.CurrentCulture));
        }
        #endregion

        #region removeDictButton click
        private void removeDictButton_Click(object sender, EventArgs e)
        {
            if (dicListBox.SelectedIndex != -1)
            {
                string dicName = dicListBox.SelectedItem.ToString();
                DeleteDictionary(dicName);
            }
            else
                MessageBox.Show(LocRM.GetString("_selectDic", Thread.CurrentThread.CurrentCulture));
        }
        #endregion

        #region button1 click (OK)  - Save
        private void button1_Click(object sender, EventArgs e)
        {
            // Without a selected dictionary there is no file to write to.
            if (dicListBox.SelectedIndex == -1)
            {
                MessageBox.Show(LocRM.GetString("_selectDic", Thread.CurrentThread.CurrentCulture));
                return;
            }
            // Before saving, every entry's fPath is emptied and its idAncestor set to -1, so the
            // file always gets those values whatever the grid held.
            foreach (expresionsCollectionExpression item in _tempCollection.expresionsCol)
            {
                item.fPath = string.Empty;
                item.idAncestor = -1;
            }
            // A null or empty text or translation is stored as a single space, so neither is left
            // null in the file.
            foreach (expresionsCollectionExpression item in _tempCollection.expresionsCol)
            {
                if (item.text == null || item.text == "")
                {
                    item.text = " ";
                }
                if (item.translation == null || item.translation == "")
                {
                    item.translation = " ";
                }
            }
            _tempCollection.dictionaryHint = DictHintTextBox.Text;


            // The save target is the dictionary selected in the list, in the group shown.
            string loc = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Werbs&WordsData\\WordsExcerciseData", _groupName, _dictName);

            XmlSerializer xsCollection = new XmlSerializer(typeof(expresionsCollection));
            // StreamWriter replaces the file's content. Entries are written in the list's own
            // order; column sorting does not change that order because it binds the grid to a
            // copy.
            TextWriter tw = new StreamWriter(loc);
            xsCollection.Serialize(tw, _tempCollection);
            tw.Close();
        }
        #endregion

        private void addWordButton_Click(object sender, EventArgs e)
        {
            if (dicListBox.SelectedIndex != -1)
            {
                // The new word gets the next id by the rule of RowEnter; the user types its text
                // and translation into the new row.
                expresionsCollectionExpression word = new expresionsCollectionExpression();
                // For example, ids 1, 2 and 5 give the new word 6, and an empty dictionary starts
                // at 1.
                word.id = _tempCollection.expresionsCol.Count > 0 ? _tempCollection.expresionsCol.Max(a => a.id) + 1 : 1;
                _tempCollection.expresionsCol.Add(word);
                // The source is cleared and set again so the grid, bound to a plain list without
                // change notice, shows the added entry. This also drops any column sort.
                wordsBindingSource.DataSource = null;
                wordsBindingSource.DataSource = _tempCollection.expresionsCol;
                dataGridView1.DataSource = wordsBindingSource;
                toolStripStatusLabel1.Text = _status + _tempCollection.expresionsCol.Count().ToString();
            }
            else
                MessageBox.Show(LocRM.GetString("_selectDic", Thread.CurrentThread.CurrentCulture));
        }

        private void removeWordButton_Click(object sender, EventArgs e)
        {
            // Words are removed from the loaded list only; the file changes when the OK button
            // saves.
            if (MessageBox.Show(LocRM.GetString("_permDelWords", Thread.CurrentThread.CurrentCulture), LocRM.GetString("_warning", Thread.CurrentThread.CurrentCulture), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                int count = 0;
                List<int> _ids = new List<int>();
                // Only whole selected rows count, so a row with just one selected cell is kept.
                // Rows with an empty id cell, such as the new-row line, are skipped.
                foreach (DataGridViewRow r in dataGridView1.Rows)
                {
                    if (r.Selected)
                    {
                        if (r.Cells[0].Value != null)
                        {
                            int delDexId = Convert.ToInt32(r.Cells[0].Value);
                            _ids.Add(delDexId);
                        }
                    }
                }
                // Unbinding before the removals and rebinding after them makes the grid show the
                // shortened list.
                wordsBindingSource.DataSource = null;
                for (int i = 0; i < _ids.Count(); i++)
                {
                    // Single needs exactly one entry with each id; the ids come from column 0, the
                    // id column.
                    expresionsCollectionExpression del = _tempCollection.expresionsCol.Single(a => a.id == _ids[i]);
                    _tempCollection.expresionsCol.Remove(del);
                    count++;
                }
                wordsBindingSource.DataSource = _tempCollection.expresionsCol;
                dataGridView1.DataSource = wordsBindingSource;
                SetColl();
                MessageBox.Show(count.ToString() + LocRM.GetString("_recDeleted", Thread.CurrentThread.CurrentCulture));
                toolStripStatusLabel1.Text = _status + _tempCollection.expresionsCol.Count().ToString();
            }
        }

        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Runs for each row entered. A row with an empty id cell, such as the grid's new-row
            // line, gets the highest id plus 1: 5 when ids go up to 4, or 1 in an empty
            // dictionary.
            DataGridViewRow r = ((DataGridView)sender).Rows[e.RowIndex];
            if (r.Cells[0].Value == null)
            {
                int max = _tempCollection.expresionsCol.Count > 0 ? _tempCollection.expresionsCol.Max(a => a.id) : 0;
                r.Cells[0].Value = max + 1;
            }
            
        }

        #region Sort worlds collumn
        void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only left clicks sort.
            if (e.Button == MouseButtons.Left)
            {
                DataGridViewColumn newColumn = dataGridView1.Columns[e.ColumnIndex];
                SortOrder newSortOrder;
                if (directionToSort == SortOrder.Ascending)
                {
                    // Sorting builds a new list of the same entry objects, so edits still reach
                    // _tempCollection while its own order stays as loaded.
                    string columnName = newColumn.DataPropertyName;
                    dataGridView1.DataSource = null;
                    wordsBindingSource.DataSource = null;
                    switch (columnName)
                    {
                        case "text":
                            wordsBindingSource.DataSource = _tempCollection.expresionsCol.OrderBy(a => a.text).ToList();
                            break;
                        case "translation":
                            wordsBindingSource.DataSource = _tempCollection.expresionsCol.OrderBy(a => a.translation).ToList();
                            break;
                        case "fail":
                            wordsBindingSource.DataSource = _tempCollection.expresionsCol.OrderBy(a => a.fail).ToList();
                            break;
                        case "expressionHint":
                            wordsBindingSource.DataSource = _tempCollection.expresionsCol.OrderBy(a => a.expressionHint).ToList();
                            break;
                        case "id":
                            wordsBindingSource.DataSource = _tempCollection.expresionsCol.OrderBy(a => a.id).ToList();
                            break;
                        case "important":
                            wordsBindingSource.DataSource = _tempCollection.expresionsCol.OrderBy(a => a.important).ToList();
                            break;
                        default:
                            break;
                    }

                    dataGridView1.DataSource = wordsBindingSource;
                    newSortOrder = SortOrder.Ascending;
                    directionToSort = SortOrder.Descending;
                }
                else
                {
                    string columnName = newColumn.DataPropertyName;
                    dataGridView1.DataSource = null;
                    wordsBindingSource.DataSource = null;
                    switch (columnName)
                    {
                        case "text":
                            wordsBindingSource.DataSource = _tempCollection.expresionsCol.OrderByDescending(a => a.text).ToList();
                            break;
                        case "translation":
                            wordsBindingSource.DataSource = _tempCollection.expresionsCol.OrderByDescending(a => a.translation).ToList();
                            break;
                        case "fail":
                            wordsBindingSource.DataSource = _tempCollection.expresionsCol.OrderByDescending(a => a.fail).ToList();
                            break;
                        case "expressionHint":
                            wordsBindingSource.DataSource = _tempCollection.expresionsCol.OrderByDescending(a => a.expressionHint).ToList();
                            break;
                        case "id":
                            wordsBindingSource.DataSource = _tempCollection.expresionsCol.OrderByDescending(a => a.id).ToList();
                            break;
                        case "important":
                            wordsBindingSource.DataSource = _tempCollection.expresionsCol.OrderByDescending(a => a.important).ToList();
                            break;
                        default:
                            break;
                    }

                    dataGridView1.DataSource = wordsBindingSource;
                    newSortOrder = SortOrder.Descending;
                    directionToSort = SortOrder.Ascending;
                }
                // The arrow on the clicked column shows the direction just used.
                newColumn.HeaderCell.SortGlyphDirection = newSortOrder;
            }
        }
        #endregion

        private void button3_Click(object sender, EventArgs e)
        {
            // The Slovak help file is opened at the edit topic whatever the language setting.
            Help.ShowHelp(this, helpPath+"\\Help_SK\\VW_SK_HELP.chm", HelpNavigator.Topic, "edit.htm");
        }

        private void WordsEditForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens the same help topic as the help button.
            if (e.KeyCode == Keys.F1)
            {
                Help.ShowHelp(this, helpPath + "\\Help_SK\\VW_SK_HELP.chm", HelpNavigator.Topic, "edit.htm");
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // The report receives the collection in memory, including unsaved edits; it is null if
            // no dictionary has been loaded.
            ReportForm rf = new ReportForm(3,_tempCollection);
            rf.Show();
        }

        private void expresionsCollectionBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

    }
}
