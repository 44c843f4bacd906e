/*
 * Searches the expression lists kept as XML files under the user's documents folder. Choosing a
 * group, or the first entry for all groups, makes PrepareSearch merge every XML file of that
 * folder into one in-memory collection with fresh ids. Choosing the search field rebuilds two grid
 * columns and rebinds the rows. Enter or the search button filters the merged rows by substring
 * and sorts them. Load fills the group list and restores the saved selections, which fire the
 * handlers that load data; closing writes both selections back to settings.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Resources;
using System.Globalization;

namespace WordsExcercise
{
    /// <summary>
    /// Keeps one merged in-memory copy of the chosen group's expressions; every search filters that
    /// copy instead of reading the files again.
    /// </summary>
    public class SearchForm : Form
    {
        /// <summary>
        /// Resource manager for the current language: the constructor sets it to EngRM for "en" and
        /// to SkRM for any other language.
        /// </summary>
        ResourceManager LocRM = null;
        ResourceManager EngRM = null;
        ResourceManager SkRM = null;
        /// <summary>
        /// The constructor always overwrites this from settings, so the initial value is not used
        /// after construction.
        /// </summary>
        String _language = "sk-SK";
        /// <summary>
        /// Merged rows of the selected group or of all groups. PrepareSearch clears and refills it,
        /// and every search reads from it.
        /// </summary>
        expresionsCollection _tempCollection;
        /// <summary>
        /// Always empty; it is bound when a filter matches nothing, so the grid shows no rows but
        /// keeps its columns.
        /// </summary>
        expresionsCollection _zeroCollection;
        /// <summary>
        /// Set to the application's startup folder in the constructor.
        /// </summary>
        String helpPath = "";
        /// <summary>
        /// Window style bit for the title-bar system menu, removed in CreateParams.
        /// </summary>
        private const int WS_SYSMENU = 0x00080000;
        /// <summary>
        /// Status prefix; SearchForm_Load replaces it with the localized _statusSearch text plus a
        /// space.
        /// </summary>
        private string _status = "Active serarch count: ";
        /// <summary>
        /// Field searched by SearchExp, either "text" or "translation", set when searchComboBox
        /// changes.
        /// </summary>
        String _searchInto = "text";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The culture is set before InitializeComponent so the form's resources load in the chosen
        /// language. Both collections get their lists here because PrepareSearch and the searches
        /// use expresionsCol without a null check.
        /// </summary>
        public SearchForm()
        {
            helpPath = Application.StartupPath;
            
            if (Properties.Settings.Default.ApLang != null)
                _language = Properties.Settings.Default.ApLang;
            else _language = "en";

            Thread.CurrentThread.CurrentCulture = new CultureInfo(_language);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(_language);
            SkRM = new System.Resources.ResourceManager("WordsExcercise.Words_SK", this.GetType().Assembly);
            EngRM = new System.Resources.ResourceManager("WordsExcercise.Words_EN", this.GetType().Assembly);
            LocRM = (_language == "en") ? EngRM : SkRM;
            
            InitializeComponent();
            _tempCollection = new expresionsCollection();
            _tempCollection.expresionsCol = new System.Collections.Generic.List<expresionsCollectionExpression>();
            _zeroCollection = new expresionsCollection();
            _zeroCollection.expresionsCol = new System.Collections.Generic.List<expresionsCollectionExpression>();
        }
         
        
        /// <summary>
        /// Runs the same search as pressing Enter in FindTextBox.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SearchExp();
        }


        // pripravuje data na hladanie...  vytvori z dostupnych dat jedno velke
        private void PrepareSearch(String _groupName)
        {
            string _dirname = "";
            
            // Clearing first keeps repeated group changes from stacking rows. An empty group name
            // loads every subfolder of the data folder; any other name loads only that subfolder,
            // and GetFiles throws if it does not exist.
            _tempCollection.expresionsCol.Clear();

            if (_groupName != "")
            {
                _dirname = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal),
                    @"Werbs&WordsData\WordsExcerciseData", _groupName);
                LoadDataFromXml(_dirname);
            }

            if (_groupName == "")
            {
                // Each subfolder path is rebuilt from its last name part, which gives the same
                // path as _dir; folders load in the order GetDirectories returns them.
                foreach (string _dir in System.IO.Directory.GetDirectories(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal),
                    @"Werbs&WordsData\WordsExcerciseData")))
                {

                    _dirname = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal),
                    @"Werbs&WordsData\WordsExcerciseData", System.IO.Path.GetFileName(_dir));

                    LoadDataFromXml(_dirname);
                }
            }
        }
        /// <summary>
        /// Appends the rows of every .xml file in the folder to _tempCollection. Each row is copied
        /// with a new id counting from 1 within this call, and the source id is kept in idAncestor;
        /// fPath gets only the file name. Example: files with 3 and 2 rows give ids 1 to 5, and
        /// when all groups load, each folder starts again at 1.
        /// </summary>
        private void LoadDataFromXml(string _dirname)
        {
           int _idc = 0;
           foreach (string _file in System.IO.Directory.GetFiles(_dirname))
           {
               // The extension comparison is case-sensitive, so a file ending in .XML is skipped.
               if (System.IO.Path.GetExtension(_file) == ".xml")
               {
                   string _fileName = System.IO.Path.GetFileName(_file);
                   System.IO.FileStream _fileFS = new System.IO.FileStream(System.IO.Path.Combine(_dirname, _fileName), System.IO.FileMode.Open);
                   // If deserialization fails, the finally block closes the file and the exception
                   // leaves this method.
                   XmlSerializer _deSer = new XmlSerializer(typeof(expresionsCollection));
                   expresionsCollection _collection;
                   try
                   {
                       _collection = (expresionsCollection)_deSer.Deserialize(_fileFS);
                   }
                   finally
                   {
                       _fileFS.Close();
                   }

                   foreach (var _temp in _collection.expresionsCol)
                   {
                       expresionsCollectionExpression _tempExpression = new expresionsCollectionExpression();
                       // The counter is increased before assignment, so the first row gets id 1.
                       _tempExpression.id = _idc = _idc + 1;
                       _tempExpression.idAncestor = _temp.id;
                       _tempExpression.expressionHint = _temp.expressionHint;
                       _tempExpression.fail = _temp.fail;
                       _tempExpression.fPath = _fileName;
                       _tempExpression.important = _temp.important;
                       _tempExpression.text = _temp.text;
                       _tempExpression.translation = _temp.translation;
                       
                       _tempCollection.expresionsCol.Add(_tempExpression);
                   }
               }
           }
        }


        /// <summary>
        /// Index 0 of groupsComboBox is the localized all-groups entry, followed by one entry per
        /// data subfolder; that is why an index above 0 means a single group. Setting SelectedIndex
        /// below raises the change handlers, which load and bind the data.
        /// </summary>
        private void SearchForm_Load(object sender, EventArgs e)
        {
            _status = LocRM.GetString("_statusSearch", System.Threading.Thread.CurrentThread.CurrentCulture) + " ";
            string _dirname = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal),
                @"Werbs&WordsData\WordsExcerciseData");

            groupsComboBox.Items.Add(LocRM.GetString("_allGroup", System.Threading.Thread.CurrentThread.CurrentCulture));
            foreach (string _dir in System.IO.Directory.GetDirectories(_dirname ))
            {
                groupsComboBox.Items.Add(System.IO.Path.GetFileName(_dir));
            }
            // The saved group index is restored only if it is below the item count; otherwise 0 is
            // used. Example: a saved "3" with two groups (three items) gives 0. These if
            // statements govern only this assignment; the search field block below always runs.
            if (groupsComboBox.Items.Count > 0)
            if (Properties.Settings.Default.DefaultGroupSearchNumber != null)
            groupsComboBox.SelectedIndex = (groupsComboBox.Items.Count > System.Convert.ToInt32(Properties.Settings.Default.DefaultGroupSearchNumber)) ?
                System.Convert.ToInt32(Properties.Settings.Default.DefaultGroupSearchNumber) : 0;

                if (searchComboBox.Items.Count > 0)
                {
                    // The saved search field index is restored the same way; with no saved value
                    // the first field, text, is chosen.
                    if (Properties.Settings.Default.DefaultSearchInto != null)
                       searchComboBox.SelectedIndex = (searchComboBox.Items.Count > System.Convert.ToInt32(Properties.Settings.Default.DefaultSearchInto)) ?
                                System.Convert.ToInt32(Properties.Settings.Default.DefaultSearchInto) : 0;
                    else searchComboBox.SelectedIndex = 0;
                }
        }
        /// <summary>
        /// Indexes are stored as strings, which SearchForm_Load reads back with Convert.ToInt32;
        /// with nothing selected, -1 is stored.
        /// </summary>
        private void SearchForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.DefaultGroupSearchNumber = groupsComboBox.SelectedIndex.ToString();
            Properties.Settings.Default.DefaultSearchInto = searchComboBox.SelectedIndex.ToString();
        }
        /// <summary>
        /// Reloads the merged data for the new group and shows all of it. Because the search box is
        /// cleared, Contains with an empty string keeps every row, sorted by text.
        /// </summary>
        private void groupsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FindTextBox.Text = "";
            if (groupsComboBox.SelectedIndex > 0)
            {
                PrepareSearch(groupsComboBox.SelectedItem.ToString());
            }
            else PrepareSearch("");

            var linqCollection =
                (from a in _tempCollection.expresionsCol
                 where a.text.Contains(FindTextBox.Text)
                 orderby a.text
                 select a);


            // An empty result binds the empty list so the previous rows do not stay in the grid;
            // the status then shows the grid's row count.
            if (linqCollection.Count() > 0)
                bindingSource1.DataSource = linqCollection.ToList();
            else bindingSource1.DataSource = _zeroCollection.expresionsCol;
            dataGridView1.DataSource = bindingSource1;
            toolStripStatusLabel1.Text = _status + dataGridView1.RowCount.ToString();
        }
        /// <summary>
        /// Switches the searched field. The columns at positions 1 and 2 are replaced so the
        /// searched field sits at position 1 with width 235 and the other at 2 with width 230. The
        /// new columns reuse the names textColumn and translationColumn, so later lookups by name
        /// keep working. All loaded rows are then bound, sorted by the new field.
        /// </summary>
        private void searchComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FindTextBox.Text = "";
            if (searchComboBox.SelectedIndex == 0)
            {
                _searchInto = "text";
                // RemoveAt and Insert at 1 and 2 rely on text and translation occupying grid
                // indexes 1 and 2, the order set in InitializeComponent.
                dataGridView1.Columns.RemoveAt(1);
                DataGridViewTextBoxColumn _columnText = new DataGridViewTextBoxColumn();
                _columnText.HeaderText = "Text";
                _columnText.DataPropertyName = "text";
                _columnText.Name = "textColumn";
                _columnText.Width = 235;
                dataGridView1.Columns.Insert(1, _columnText);

                dataGridView1.Columns.RemoveAt(2);
                DataGridViewTextBoxColumn _columnTransl = new DataGridViewTextBoxColumn();
                _columnTransl.HeaderText = LocRM.GetString("_translation", System.Threading.Thread.CurrentThread.CurrentCulture);
                _columnTransl.DataPropertyName = "translation";
                _columnTransl.Name = "translationColumn";
                _columnTransl.Width = 230;
                dataGridView1.Columns.Insert(2, _columnTransl);

                var linqCollection = (from a in _tempCollection.expresionsCol
                                      orderby a.text
                                      select a);
                bindingSource1.DataSource = linqCollection.ToList();
                dataGridView1.DataSource = bindingSource1;
            }
            if (searchComboBox.SelectedIndex == 1)
            {
                _searchInto = "translation";
                
                    dataGridView1.Columns.RemoveAt(1);
                    DataGridViewTextBoxColumn _columnTransl = new DataGridViewTextBoxColumn();
                    _columnTransl.HeaderText = LocRM.GetString("_translation", System.Threading.Thread.CurrentThread.CurrentCulture);
                    _columnTransl.DataPropertyName = "translation";
                    _columnTransl.Name = "translationColumn";
                    _columnTransl.Width = 235;
                    dataGridView1.Columns.Insert(1, _columnTransl);

                    dataGridView1.Columns.RemoveAt(2);
                    DataGridViewTextBoxColumn _columnText = new DataGridViewTextBoxColumn();
                    _columnText.HeaderText = "Text";
                    _columnText.DataPropertyName = "text";
                    _columnText.Name = "textColumn";
                    _columnText.Width = 230;
                    dataGridView1.Columns.Insert(2, _columnText);

                
                var linqCollection =
                  (from a in _tempCollection.expresionsCol
                   orderby a.translation
                    select a);

                bindingSource1.DataSource = linqCollection.ToList();
                dataGridView1.DataSource = bindingSource1;
            }

            // Hiding the id columns and setting display order happen only when rows exist. The
            // display indexes put text, translation, hint, file, fail and important first to
            // sixth, whatever the insert positions were.
            if (bindingSource1.Count > 0) {
                dataGridView1.Columns["idColumn"].Visible = false;
                dataGridView1.Columns["IdAncestorColumn"].Visible = false;
                dataGridView1.Columns["textColumn"].DisplayIndex = 0;
                dataGridView1.Columns["translationColumn"].DisplayIndex = 1;
                dataGridView1.Columns["hitnColumn"].DisplayIndex = 2;
                dataGridView1.Columns["pathColumn"].DisplayIndex = 3;
                dataGridView1.Columns["problemColumn"].DisplayIndex = 4;
                dataGridView1.Columns["importantColumn"].DisplayIndex = 5;
            }
        }
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clearing WS_SYSMENU from the window style removes the title bar's system menu and close
        /// box, so button2 is the visible way to close the form.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style = cp.Style & ~WS_SYSMENU;
                return cp;
            }
        }
        /// <summary>
        /// Enter (character 13) runs the search; marking the key handled stops the text box from
        /// processing it further.
        /// </summary>
        private void FindTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                SearchExp();
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Filters the merged rows on the field named in _searchInto with String.Contains, which is
        /// case-sensitive: "og" finds "Dog" but "DOG" does not. Matches are sorted by that field
        /// and bound, and no match binds the empty list with a status of 0. The column lookups at
        /// the end need every named column to exist.
        /// </summary>
        private void SearchExp()
        {
            // hladanie v expresion
            if (_searchInto == "text")
            {
                var linqCollection =
                    (from a in _tempCollection.expresionsCol
                     where a.text.Contains(FindTextBox.Text)
                     orderby a.text
                     select a);

                if (linqCollection.Count() > 0)
                {
                    bindingSource1.DataSource = linqCollection.ToList();
                    dataGridView1.DataSource = bindingSource1;
                    toolStripStatusLabel1.Text = _status + dataGridView1.RowCount.ToString();
                }
                else
                {
                    bindingSource1.DataSource = _zeroCollection.expresionsCol;
                    dataGridView1.DataSource = bindingSource1;
                    toolStripStatusLabel1.Text = _status + "0";
                }
             }

            // hladanie v translation
            if (_searchInto == "translation")
            {
                var linqCollection =
                   (from a in _tempCollection.expresionsCol
                    where a.translation.Contains(FindTextBox.Text)
                    orderby a.translation
                    select a);

                if (linqCollection.Count() > 0)
                {
                    bindingSource1.DataSource = linqCollection.ToList();
                    dataGridView1.DataSource = bindingSource1;
                    toolStripStatusLabel1.Text = _status + dataGridView1.RowCount.ToString();
                }
                else
                {
                    bindingSource1.DataSource = _zeroCollection.expresionsCol;
                    dataGridView1.DataSource = bindingSource1;
                    toolStripStatusLabel1.Text = _status + "0";
                }
            }

            // Column layout is reapplied after each rebind, here even when no row matched.
            dataGridView1.Columns["idColumn"].Visible = false;
            dataGridView1.Columns["IdAncestorColumn"].Visible = false;
            dataGridView1.Columns["textColumn"].DisplayIndex = 0;
            dataGridView1.Columns["translationColumn"].DisplayIndex = 1;
            dataGridView1.Columns["hitnColumn"].DisplayIndex = 2;
            dataGridView1.Columns["pathColumn"].DisplayIndex = 3;
            dataGridView1.Columns["problemColumn"].DisplayIndex = 4;
            dataGridView1.Columns["importantColumn"].DisplayIndex = 5;
        }
        private void button3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes bindingSource1, which InitializeComponent created
            // inside that container.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchForm));
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.FindTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdAncestorColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.translationColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pathColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hitnColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.problemColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.importantColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupsComboBox = new System.Windows.Forms.ComboBox();
            this.searchComboBox = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // FindTextBox
            // 
            resources.ApplyResources(this.FindTextBox, "FindTextBox");
            this.FindTextBox.Name = "FindTextBox";
            this.FindTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FindTextBox_KeyPress);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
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
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGridView1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idColumn,
            this.textColumn,
            this.translationColumn,
            this.IdAncestorColumn,
            this.pathColumn,
            this.hitnColumn,
            this.problemColumn,
            this.importantColumn});
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.groupsComboBox);
            this.panel2.Controls.Add(this.searchComboBox);
            this.panel2.Controls.Add(this.label1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.FindTextBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.button1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // groupsComboBox
            // 
            this.groupsComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.groupsComboBox, "groupsComboBox");
            this.groupsComboBox.Name = "groupsComboBox";
            this.groupsComboBox.SelectedIndexChanged += new System.EventHandler(this.groupsComboBox_SelectedIndexChanged);
            // 
            // searchComboBox
            // 
            this.searchComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.searchComboBox, "searchComboBox");
            this.searchComboBox.Items.AddRange(new object[] {
            resources.GetString("searchComboBox.Items"),
            resources.GetString("searchComboBox.Items1")});
            this.searchComboBox.Name = "searchComboBox";
            this.searchComboBox.SelectedIndexChanged += new System.EventHandler(this.searchComboBox_SelectedIndexChanged);
            // 
            // idColumn
            // 
            this.idColumn.DataPropertyName = "id";
            resources.ApplyResources(this.idColumn, "idColumn");
            this.idColumn.Name = "idColumn";
            // 
            // IdAncestorColumn
            // 
            this.IdAncestorColumn.DataPropertyName = "IdAncestor";
            resources.ApplyResources(this.IdAncestorColumn, "IdAncestorColumn");
            this.IdAncestorColumn.Name = "IdAncestorColumn";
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
            // pathColumn
            // 
            this.pathColumn.DataPropertyName = "fPath";
            resources.ApplyResources(this.pathColumn, "pathColumn");
            this.pathColumn.Name = "pathColumn";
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
            // SearchForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "SearchForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SearchForm_FormClosing);
            this.Load += new System.EventHandler(this.SearchForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox FindTextBox;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Sits between the grid and the current result list; each search or field switch replaces
        /// its DataSource.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Columns are added in the order id, text, translation, IdAncestor, fPath, hint, fail,
        /// important; the field switch rebuilds positions 1 and 2.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Item 0 selects searching in text, item 1 in translation.
        /// </summary>
        private System.Windows.Forms.ComboBox searchComboBox;
        /// <summary>
        /// Filled in SearchForm_Load; its selection decides which folders PrepareSearch merges.
        /// </summary>
        private System.Windows.Forms.ComboBox groupsComboBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Hidden after each rebind, along with IdAncestorColumn; together they carry the new
        /// sequential id and the source file's id.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn idColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdAncestorColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn textColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn translationColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pathColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hitnColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn problemColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn importantColumn;
    }
}
