/*
 * Lets the user view the verb list, group verbs into named collections and save both lists as XML.
 * The form takes the parent form's collection set and verb list and shows either all verbs or one
 * collection's verbs in a grid through VerbBindingSource. Its handlers change the in-memory
 * objects directly: they add or remove ids in a collection, delete verbs everywhere, delete whole
 * collections and re-sort by column. Nothing reaches disk until the save handler serializes both
 * lists and asks the parent to reload. Entry 0 of each combo box is a label, so collection entries
 * start at index 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.Xml.Serialization;

namespace VerbsTest
{
    public partial class EditCollForm : Form
    {
        /// <summary>
        /// Parent form, cast in the constructor. It supplies the collection set on Load and the
        /// full verb list whenever the all-verbs view is chosen, and it is asked to reload the data
        /// after saving.
        /// </summary>
        Form1 _myParent;
        /// <summary>
        /// The verb list shown in the all-verbs view, which delete and save act on. It is set when
        /// the all-verbs entry is selected, not in the constructor.
        /// </summary>
        verbCollection _localVerbCollection;
        /// <summary>
        /// Points at either EngRM or SkRM; every message text this form builds at run time is read
        /// from it.
        /// </summary>
        ResourceManager LocRM;
        ResourceManager EngRM;
        ResourceManager SkRM;
        /// <summary>
        /// Replaced in the constructor by the saved setting or by "en".
        /// </summary>
        string _language = "sk-SK";
        string helpPath = "";
        /// <summary>
        /// Prefix for the row count in the status bar; replaced by the localized text on Load.
        /// </summary>
        string _status = "Active selection verbs count: ";
        /// <summary>
        /// One value is shared by every column. It starts at SortOrder.None, so the first header
        /// click takes the descending branch.
        /// </summary>
        SortOrder directionToSort;

        /// <summary>
        /// Named collections, each holding a list of verb ids in ArrayOfInt; taken from the parent
        /// on Load.
        /// </summary>
        qCollections _myLocalCollection;

        public verbCollection LocalVerbCollection
        {
            get { return _localVerbCollection; }
            set { _localVerbCollection = value; }
        }


        public qCollections MyLocalCollection
        {
            get { return _myLocalCollection; }
            set { _myLocalCollection = value; }
        }

        //button X disabled
        private const int WS_SYSMENU = 0x00080000;
        /// <summary>
        /// Clearing WS_SYSMENU from the window style removes the title-bar system menu and its
        /// close box, so the form can only be closed through its own buttons.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams x = base.CreateParams;
                x.Style &= ~WS_SYSMENU;
                return x;



            }
        }

        public EditCollForm(System.Windows.Forms.Form _parent)
        {
            // Direct cast: a parent that is not a Form1 throws InvalidCastException here.
            _myParent = (Form1)_parent;

            helpPath = Application.StartupPath;

            // When the setting is missing, the form falls back to English.
            if (VerbsTest.Properties.Settings.Default.ApLang != null)
            {
                _language = VerbsTest.Properties.Settings.Default.ApLang;
            }
            else
            {
                _language = "en";
            }

            // Both cultures are set on the current thread, so they also apply to other forms on
            // the same UI thread. CurrentCulture also governs the culture-sensitive string
            // ordering that the sorts below use.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(_language);
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(_language);

            SkRM = new ResourceManager("VerbsTest.Verbs_SK", this.GetType().Assembly);
            EngRM = new ResourceManager("VerbsTest.Verbs_EN", this.GetType().Assembly);

            // Only the exact value "en" selects the English resources; any other value, such as
            // "sk-SK", selects the Slovak ones.
            if (_language == "en")
            {
                LocRM = EngRM;
            }
            else
                LocRM = SkRM;

            // Runs after the cultures are set, so ApplyResources in the designer code loads the
            // localized control texts for CurrentUICulture.
            InitializeComponent();
        }


        private void EditCollForm_Load(object sender, EventArgs e)
        {

            // Must come before LoadLocalCollections, which iterates this collection set.
            _myLocalCollection = _myParent.MyCollection;

            _status = LocRM.GetString("_status", Thread.CurrentThread.CurrentCulture);

            LoadLocalCollections();

            toolTip1.SetToolTip(button8, LocRM.GetString("_btn7Tip", Thread.CurrentThread.CurrentCulture));
            
            dataGridView1.AutoGenerateColumns = false;
        }


        /// <summary>
        /// Rebuilds both combo boxes from the collection set. Entry 0 holds a resource string and
        /// entry k holds the name of collection k-1; afterwards both boxes are set back to their
        /// label entry.
        /// </summary>
        public void LoadLocalCollections()
        {
            CollectionComboBox.Items.Clear();
            EditComboBox.Items.Clear();


            CollectionComboBox.Items.Add(LocRM.GetString("_allVerbs", Thread.CurrentThread.CurrentCulture));
            EditComboBox.Items.Add(LocRM.GetString("_selectColl", Thread.CurrentThread.CurrentCulture));

            // Names are added in list order and duplicates are not filtered out. Later lookups by
            // name use Single, which throws if a name occurs twice.
            foreach (qCollectionsColl _coll in _myLocalCollection.coll)
            {
                CollectionComboBox.Items.Add(_coll.name);
                EditComboBox.Items.Add(_coll.name);
            }

            CollectionComboBox.SelectedIndex = 0;
            EditComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Switches the grid between the whole verb list (index 0) and one collection's verbs.
        /// Delete (button3) is enabled only on the full list and remove-from-collection (button2)
        /// only on a collection, which matches the index checks in their handlers.
        /// </summary>
        private void CollectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox _localComboBox = (ComboBox)sender;

            if (_localComboBox.SelectedIndex != 0)
            {

                string _selectedItem = _localComboBox.SelectedItem.ToString();

                // FilterCollection builds a new verbCollection each time, so the collection's id
                // list stays the only stored record of its members.
                VerbBindingSource.DataSource = FilterCollection(_selectedItem);
                VerbBindingSource.DataMember = "verb";

                dataGridView1.DataSource = VerbBindingSource;

                button3.Enabled = false;
                button2.Enabled = true;

                // DataSource is a verbCollection at this point, so the cast holds; after a
                // header-click sort it is a plain list instead.
                toolStripStatusLabel1.Text = _status + ((verbCollection)VerbBindingSource.DataSource).verb.Count().ToString();

                SetColl();
                
                dataGridView1.AllowUserToAddRows = false;

            }
            else 
            {
                // Reads the parent's list again each time, so _localVerbCollection follows
                // whatever list object the parent currently holds.
                _localVerbCollection = _myParent.MyVerbCollection;

                VerbBindingSource.DataSource = _localVerbCollection;
                VerbBindingSource.DataMember = "verb";

                dataGridView1.DataSource = VerbBindingSource;

                button3.Enabled = true;
                button2.Enabled = false;

                toolStripStatusLabel1.Text = _status + ((verbCollection)VerbBindingSource.DataSource).verb.Count().ToString();

                SetColl();


                dataGridView1.AllowUserToAddRows = false;
            }
        }

        /// <summary>
        /// Resolves a collection's ids to verbs from the parent's full list and returns them in a
        /// new verbCollection sorted by infinitive. Example: ids [5, 2], where 5 is "go" and 2 is
        /// "be", give the list [be, go].
        /// </summary>
        verbCollection FilterCollection(string _collName) 
        { 
        
            verbCollection _returnCollection = new verbCollection();

            // Single throws InvalidOperationException if no collection, or more than one, has this
            // name, so the null test below never sees a missing collection.
            qCollectionsColl _activeCollection = _myLocalCollection.coll.Single(a => a.name == _collName);

            // Starts empty, so a collection with no id list yields an empty but non-null verb
            // list.
            _returnCollection.verb = new List<verbCollectionVerb>();

            if (_activeCollection != null && _activeCollection.ArrayOfInt != null)
            {
                for (int i = 0; i < _activeCollection.ArrayOfInt.Count(); i++)
                {
                    try
                    {
                        // Single throws when an id matches no verb or several; the catch rethrows,
                        // so one unmatched id aborts the whole filter.
                        verbCollectionVerb _localVerb = _myParent.MyVerbCollection.verb.Single(a => a.id == _activeCollection.ArrayOfInt[i]);

                        if (_localVerb != null)
                        {
                            _returnCollection.verb.Add(_localVerb);
                        }
                    }
                    catch(Exception)
                    {
                        throw;
                    }
                }
            }

            // A list of zero or one verb needs no ordering. Strings are ordered by the current
            // culture set in the constructor.
            if (_returnCollection.verb.Count() > 1)
            {
                _returnCollection.verb = _returnCollection.verb.OrderBy(a => a.infinitive).ToList();
            }

            return _returnCollection;
        }

        /// <summary>
        /// Adds the grid's selected verbs to the collection picked in EditComboBox. An id already
        /// in the collection is skipped and not counted. Example: with ids 4 and 9 selected and 9
        /// already present, only 4 is added and the count is 1.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            bool notInSet = true;

            int count = 0;

            // Index 0 is the label entry, not a collection.
            if (EditComboBox.SelectedIndex > 0)
            {
                string _collectionName = EditComboBox.SelectedItem.ToString();

                qCollectionsColl collItem = _myLocalCollection.coll.Single(a => a.name == _collectionName);


                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    if (row.Selected)
                    {
                        // Cell 0 is the id column, the first column added to the grid.
                        if (row.Cells[0].Value != null)
                        {

                            int intId = Convert.ToInt32(row.Cells[0].Value);

                            notInSet = true;

                            // Precondition: the chosen collection's ArrayOfInt must be non-null,
                            // or this loop throws.
                            foreach (int intVal in collItem.ArrayOfInt)
                            {
                                if (intVal == intId)
                                {
                                    notInSet = false;
                                    break;
                                }
                            }

                            if (notInSet)
                            {
                                collItem.ArrayOfInt.Add(intId);
                                count++;
                            }
                        }
                    }
                }

                // Only the in-memory collection changed; the grid still shows the same view.
                MessageBox.Show(count.ToString() + LocRM.GetString("_inserted", Thread.CurrentThread.CurrentCulture) + collItem.name);
                toolStripStatusLabel1.Text = _status + VerbBindingSource.Count.ToString();
            }
            else
            {
                MessageBox.Show(LocRM.GetString("_insertedError", Thread.CurrentThread.CurrentCulture));
            }
        }

        /// <summary>
        /// Removes the selected verbs from the collection currently shown and redisplays it. The
        /// count includes every selected row with an id, whether or not List.Remove found that id.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            int count = 0;

            if (CollectionComboBox.SelectedIndex > 0)
            {
                string _collectionName = CollectionComboBox.SelectedItem.ToString();

                qCollectionsColl collItem = _myLocalCollection.coll.Single(a => a.name == _collectionName);


                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    if (row.Selected)
                    {
                        if (row.Cells[0].Value != null)
                        {

                            int intId = Convert.ToInt32(row.Cells[0].Value);

                            collItem.ArrayOfInt.Remove(intId);
                            count++;
                        }
                    }
                }

                // Filtering again after the removals drops the removed verbs from the grid.
                VerbBindingSource.DataSource = FilterCollection(_collectionName);
                VerbBindingSource.DataMember = "verb";

                dataGridView1.DataSource = VerbBindingSource;

                SetColl();
                
                MessageBox.Show(count.ToString() + LocRM.GetString("_removed", Thread.CurrentThread.CurrentCulture) + collItem.name);
                toolStripStatusLabel1.Text = _status + ((verbCollection)VerbBindingSource.DataSource).verb.Count().ToString();
            }
            else
            {
                MessageBox.Show(LocRM.GetString("_insertedError", Thread.CurrentThread.CurrentCulture));
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Selecting every row lets the add, remove and delete buttons act on the whole current
            // view.
            if (((CheckBox)sender).Checked)
            {
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    row.Selected = true;
                }
            }
            else
            {
                dataGridView1.ClearSelection();
            }
        }

        /// <summary>
        /// After a confirmation, permanently deletes the selected verbs from the full verb list and
        /// strips their ids from every collection. It acts only in the all-verbs view.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(LocRM.GetString("_permanentlyDeleted", Thread.CurrentThread.CurrentCulture), LocRM.GetString("_warning", Thread.CurrentThread.CurrentCulture), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                int count = 0;

                List<int> _ids = new List<int>();

                if (CollectionComboBox.SelectedIndex == 0)
                {

                    // All ids are collected before any removal, so removing from the bound list
                    // cannot change the rows while they are being walked.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (row.Selected && row.Cells[0].Value != null)
                        {
                            int intId = Convert.ToInt32(row.Cells[0].Value);

                            _ids.Add(intId);

                        }
                    }

                    // Detaching the binding source keeps the grid from reacting to each removal
                    // from the underlying list.
                    VerbBindingSource.DataSource = null;


                    for (int i = 0; i < _ids.Count(); i++)
                    {
                       
                        // Single throws if an id matches no verb or several.
                        verbCollectionVerb remVerb = _localVerbCollection.verb.Single(a => a.id == _ids[i]);

                        _localVerbCollection.verb.Remove(remVerb);
                        count++;
                    }

                    // Entries from index 1 on are collection names, so each collection loses every
                    // deleted id. List.Remove returns false and leaves the list unchanged where
                    // the id is absent.
                    for (int j = 0; j < CollectionComboBox.Items.Count; j++)
                    {
                        if (j > 0)
                        {
                            qCollectionsColl a = _myLocalCollection.coll.Single(b => b.name == CollectionComboBox.Items[j].ToString());

                            foreach (int i in _ids)
                            {
                                a.ArrayOfInt.Remove(i);
                            }
                        }
                    }


                    VerbBindingSource.DataSource = _localVerbCollection;
                    VerbBindingSource.DataMember = "verb";

                    dataGridView1.DataSource = VerbBindingSource;

                    SetColl();

                    MessageBox.Show(count.ToString() + LocRM.GetString("_recDeleted", Thread.CurrentThread.CurrentCulture));
                    toolStripStatusLabel1.Text = _status + _localVerbCollection.verb.Count().ToString();

                    
                }
                else
                {
                    // This text is not read from the resources, so it is the same in every
                    // language.
                    MessageBox.Show("You must choose '--- select all ---'");
                }
            }
        }


        /// <summary>
        /// Rebinds the grid to the full verb list and updates the count; it is public so that code
        /// holding this form can call it after changing the list. Clearing DataSource first makes
        /// the binding take the list anew even when the object is the same.
        /// </summary>
        public void RefreshVerbs()
        { 
            VerbBindingSource.DataSource = null;
            VerbBindingSource.DataSource = _localVerbCollection;
            VerbBindingSource.DataMember = "verb";

            dataGridView1.DataSource = VerbBindingSource;

            SetColl();

            toolStripStatusLabel1.Text = _status + _localVerbCollection.verb.Count().ToString();
        }

        /// <summary>
        /// Closes the form without writing anything to disk.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// After a confirmation, numbers the new verbs and writes the collection set and the verb
        /// list as XML into a data folder under the user's Personal folder. It then has the parent
        /// reload and closes the form.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(LocRM.GetString("_allChanges", Thread.CurrentThread.CurrentCulture), LocRM.GetString("_warning", Thread.CurrentThread.CurrentCulture), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                    // Verbs that still carry id 0 get numbers above the current highest. With ids 3,
                    // 7, 0, 0 the two new verbs become 8 and 9. An empty verb list starts from 0.
                    int i = _localVerbCollection.verb.Count > 0 ? _localVerbCollection.verb.Max(a => a.id) : 0;

                    // Entries with id 0 are treated as verbs not yet numbered.
                    foreach (verbCollectionVerb _verb in _localVerbCollection.verb)
                    {
                        if (_verb.id == 0)
                        {
                            _verb.id = ++i;
                        }
                    }



                    // The collection set is written first, then the verb list; each StreamWriter
                    // created from a path overwrites its file.
                    XmlSerializer x = new XmlSerializer(typeof(qCollections));

                    // The path is the Personal folder combined with the subfolder and the file
                    // name. The folder must already exist, or the StreamWriter constructor throws
                    // DirectoryNotFoundException.
                    TextWriter writer = new StreamWriter(Path.Combine(Environment.GetFolderPath(
                        Environment.SpecialFolder.Personal), "Werbs&WordsData\\VerbsTestData",
                        "Collections.xml"));

                    x.Serialize(writer, _myLocalCollection);

                    writer.Close();


                    string path = Path.Combine(Environment.GetFolderPath(
                        Environment.SpecialFolder.Personal), "Werbs&WordsData\\VerbsTestData", "IrregularVerbs.xml");

                    // XmlSerializer writes the public fields and properties of verbCollection, so
                    // renaming them changes the file layout.
                    XmlSerializer _x = new XmlSerializer(typeof(verbCollection));
                    TextWriter _writer = new StreamWriter(path);
                    _x.Serialize(_writer, _localVerbCollection);
                    _writer.Close();

                    //reload questionCollections

                    if (_myParent.CreateDataFilesDir())
                    {
                        // Runs only when the parent's CreateDataFilesDir returns true. Otherwise
                        // the error message is shown, but both files have already been written by
                        // then.
                        _myParent.LoadXmlQuestions();

                        _myParent.LoadQuestionCollections();
                    }
                    else
                    {
                        MessageBox.Show(LocRM.GetString("_dirError", Thread.CurrentThread.CurrentCulture));
                    }

                // Once the user has confirmed, the form closes in both cases.
                Close();
            }
        }

        private void SetColl()
        {
        }

        /// <summary>
        /// Deletes the collection selected in EditComboBox, then rebuilds both combo boxes and
        /// shows the full verb list. The confirmation is asked before the selection is checked, and
        /// the verbs themselves stay in the verb list.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(LocRM.GetString("_colectionDelete", Thread.CurrentThread.CurrentCulture), LocRM.GetString("_warning", Thread.CurrentThread.CurrentCulture), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (EditComboBox.SelectedIndex > 0)
                {
                    string _collectionName = EditComboBox.SelectedItem.ToString();

                    qCollectionsColl collItem = _myLocalCollection.coll.Single(a => a.name == _collectionName);

                    _myLocalCollection.coll.Remove(collItem);

                    CollectionComboBox.Items.Clear();
                    EditComboBox.Items.Clear();

                    // Reloading the boxes removes the deleted name and sets both boxes back to
                    // their label entries.
                    LoadLocalCollections();

                    _localVerbCollection = _myParent.MyVerbCollection;

                    VerbBindingSource.DataSource = _localVerbCollection;
                    VerbBindingSource.DataMember = "verb";

                    dataGridView1.DataSource = VerbBindingSource;

                    button3.Enabled = true;
                    button2.Enabled = false;

                    toolStripStatusLabel1.Text = _status + ((verbCollection)VerbBindingSource.DataSource).verb.Count().ToString();

                    SetColl();


                    dataGridView1.AllowUserToAddRows = false;
                }
                else
                {
                    MessageBox.Show(LocRM.GetString("_insertedError", Thread.CurrentThread.CurrentCulture));
                }
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
                // Modal, so the status update below runs only after the insert form closes.
                // Passing this gives that form access to this form's public members.
                InsertVerbForm _NewForm = new InsertVerbForm(this);
                _NewForm.ShowDialog();

                // Uses the binding source's count, which is the number of rows it currently
                // exposes.
                toolStripStatusLabel1.Text = _status + VerbBindingSource.Count.ToString();

            
        }

        private void button8_Click(object sender, EventArgs e)
        {
                // Modal dialog for a new collection; it gets null as the first argument and this
                // form as the second.
                AddCollForm _NewForm = new AddCollForm(null, this);
                _NewForm.ShowDialog();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            // Opens the Slovak help file under the startup folder at the topic edit_v.htm,
            // whatever language was chosen.
            Help.ShowHelp(this, (helpPath + "\\Help_SK\\VW_SK_HELP.chm"), HelpNavigator.Topic, (@"edit_v.htm"));
        }

        /// <summary>
        /// Sorts the current view by the clicked column, switching direction on each click.
        /// Example: the first click on any header sorts descending and shows a descending glyph;
        /// the next click, on the same or another column, sorts ascending.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                verbCollection _verbColl = null;

                // A collection view is rebuilt from its ids, so the sort covers the collection's
                // current content.
                if (CollectionComboBox.SelectedIndex != 0)
                {
                    _verbColl = FilterCollection(CollectionComboBox.SelectedItem.ToString());
                }
                else
                {
                    _verbColl = _localVerbCollection;
                }

                string columnName = "";

                DataGridViewColumn newColumn = dataGridView1.Columns[e.ColumnIndex];

                if (directionToSort == SortOrder.Ascending)
                {
                    columnName = newColumn.DataPropertyName;
                    
                    
                    // The grid and the binding source are detached before the new list is
                    // attached, so neither holds the old list during the swap.
                    dataGridView1.DataSource = null;
                    VerbBindingSource.DataSource = null;
                    
                    // The cases are the DataPropertyName values set in the designer. A column not
                    // listed here would leave the binding source with no data and the grid empty.
                    // Strings sort by the current culture, with nulls first.
                    switch (columnName)
                    {
                        case "id":
                            // ToList makes a new list of the same verbs, so the binding source now
                            // holds a plain list instead of a verbCollection.
                            VerbBindingSource.DataSource = _verbColl.verb.OrderBy(a => a.id).ToList();
                            break;
                        case "infinitive":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderBy(a => a.infinitive).ToList();
                            break;
                        case "pastParticiple":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderBy(a => a.pastParticiple).ToList();
                            break;
                        case "pastParticipleAlt":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderBy(a => a.pastParticipleAlt).ToList();
                            break;
                        case "pronInf":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderBy(a => a.pronInf).ToList();
                            break;
                        case "pronPp":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderBy(a => a.pronPp).ToList();
                            break;
                        case "pronPpAlt":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderBy(a => a.pronPpAlt).ToList();
                            break;
                        case "pronSP":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderBy(a => a.pronSP).ToList();
                            break;
                        case "pronSpAlt":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderBy(a => a.pronSpAlt).ToList();
                            break;
                        case "simplePast":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderBy(a => a.simplePast).ToList();
                            break;
                        case "simplePastAlt":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderBy(a => a.simplePastAlt).ToList();
                            break;
                        case "translation": 
                            VerbBindingSource.DataSource = _verbColl.verb.OrderBy(a => a.translation).ToList();
                            break;
                    }

                    dataGridView1.DataSource = VerbBindingSource;



                    // Sets the opposite direction for the next click on any column.
                    directionToSort = SortOrder.Descending;
                    
                    // Only the clicked column's glyph is set; the glyph on a column sorted earlier
                    // is not cleared here.
                    newColumn.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                }
                else
                {
                    columnName = newColumn.DataPropertyName;

                    dataGridView1.DataSource = null;
                    VerbBindingSource.DataSource = null;
                    
                    // Uses the same column mapping as the ascending branch, with
                    // OrderByDescending.
                    switch (columnName)
                    {
                        case "id":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderByDescending(a => a.id).ToList();
                            break;
                        case "infinitive":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderByDescending(a => a.infinitive).ToList();
                            break;
                        case "pastParticiple":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderByDescending(a => a.pastParticiple).ToList();
                            break;
                        case "pastParticipleAlt":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderByDescending(a => a.pastParticipleAlt).ToList();
                            break;
                        case "pronInf":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderByDescending(a => a.pronInf).ToList();
                            break;
                        case "pronPp":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderByDescending(a => a.pronPp).ToList();
                            break;
                        case "pronPpAlt":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderByDescending(a => a.pronPpAlt).ToList();
                            break;
                        case "pronSP":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderByDescending(a => a.pronSP).ToList();
                            break;
                        case "pronSpAlt":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderByDescending(a => a.pronSpAlt).ToList();
                            break;
                        case "simplePast":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderByDescending(a => a.simplePast).ToList();
                            break;
                        case "simplePastAlt":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderByDescending(a => a.simplePastAlt).ToList();
                            break;
                        case "translation":
                            VerbBindingSource.DataSource = _verbColl.verb.OrderByDescending(a => a.translation).ToList();
                            break;
                    }

                    dataGridView1.DataSource = VerbBindingSource;

                    directionToSort = SortOrder.Ascending;

                    newColumn.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                }

            }
        }

    }
}
