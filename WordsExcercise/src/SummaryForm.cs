/*
 * Shows the result of a finished test as one row per expression, and lets the user write per-row
 * flags back into the dictionary XML files. The constructor takes the tested collection and a
 * result list matched to it by index, and builds a panel for each pair inside flowLayoutPanel1.
 * Later handlers find their data again by walking those panels and reading control names and Tag
 * values. comboBox1 ticks rows by result, comboBox2 picks an action, and button2 loads each
 * affected file, sets the fail or important flag of the ticked rows and saves the file. Other
 * handlers open a practice report of the failed rows, show help, and store the window position in
 * the application settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Reflection;
using System.Resources;
using System.Globalization;
using System.Threading;
using WordsExcercise.Properties;

namespace WordsExcercise
{
    public class SummaryForm : Form
    {

        /// <summary>
        /// Resource set for the message texts in button2_Click. It points to EngRM only when the
        /// language is exactly "en", and to SkRM for every other value, including "sk-SK".
        /// </summary>
        private ResourceManager LocRM;
        private ResourceManager EngRM;
        private ResourceManager SkRM;

        /// <summary>
        /// The constructor always replaces this value, either with ApLang or with "en", so this
        /// initial value is never used.
        /// </summary>
        private string _language = "sk-SK";
        /// <summary>
        /// Set to Application.StartupPath; button4_Click builds the help file path from it.
        /// </summary>
        private string helpPath = "";

        /// <summary>
        /// Group folder name; button2_Click uses it as a subfolder of the data directory in
        /// Personal.
        /// </summary>
        private string _myGroupName;
        /// <summary>
        /// One or more dictionary file names separated by ';'. A single name versus several changes
        /// how rows are tagged and matched to files.
        /// </summary>
        private string _myDictName;
        /// <summary>
        /// The collection that was tested. Entry i pairs with entry i of _myTestCollErrors, and
        /// both describe row i.
        /// </summary>
        private expresionsCollection _myTestCollection;
        /// <summary>
        /// Per-row results, parallel by index to _myTestCollection.expresionsCol. A true TestError
        /// is drawn as a passed row and false as a failed one.
        /// </summary>
        private List<StatsWord> _myTestCollErrors;

        /// <summary>
        /// Sets the UI culture and resource managers, then builds one panel row per tested
        /// expression. The result list must have at least as many entries as the collection; a
        /// shorter one throws inside the try, stops the loop and is logged.
        /// </summary>
        public SummaryForm(expresionsCollection _testCollection, List<StatsWord> _testCollErrors, string _groupName, string _dictName)
        {
            helpPath = Application.StartupPath;

            // When ApLang is null the form falls back to "en". new CultureInfo throws for a name
            // it does not recognise, and this call sits outside any try.
            if(Properties.Settings.Default.ApLang != null)
            {
                _language = Properties.Settings.Default.ApLang;
            }else
            {
                _language = "en";
            }
            
            Thread.CurrentThread.CurrentCulture = new CultureInfo(_language);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(_language);

            SkRM = new ResourceManager("WordsExcercise.Words_SK", this.GetType().Assembly);
            EngRM = new ResourceManager("WordsExcercise.Words_EN", this.GetType().Assembly);

            LocRM = (_language == "en") ? EngRM : SkRM;

            // Must run before the row loop, because it creates flowLayoutPanel1 and toolTip1,
            // which the loop uses.
            InitializeComponent();

            bool randomWords = false;
            if (Properties.Settings.Default.RandomInGroups != null)
            {
                randomWords = Convert.ToBoolean(Properties.Settings.Default.RandomInGroups);
            }

            flowLayoutPanel1.Controls.Clear();
            _myGroupName = _groupName;
            _myDictName = _dictName;
            // For example "a.xml;b.xml" gives two entries, and "a.xml" gives one. That count
            // selects the row Tag below and the matching rule in button2_Click.
            string[] _myDictNameArray = _myDictName.Split(';');
            _myTestCollection = _testCollection;
            _myTestCollErrors = _testCollErrors;

            // Both bitmaps are loaded once and shared by every row's PictureBox.
            ResourceManager rm = new ResourceManager("WordsExcercise.Resource1", this.GetType().Assembly);
            Bitmap error = (Bitmap)rm.GetObject("error");
            Bitmap passed = (Bitmap)rm.GetObject("passed");


            // If any row throws, the loop stops. Rows already added stay visible, the tested
            // collection is logged and the message is shown.
            try
            {
                for (int i = 0; i < _testCollection.expresionsCol.Count; i++)
                {
                    var newPanel = new Panel();
                    newPanel.Width = 720;
                    newPanel.Height = 41;
                    newPanel.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);

                    // The panel Tag is the id that button2_Click looks up with a.id in the file.
                    // With one dictionary and no random mode it is the expression's own id; with
                    // several dictionaries or random mode it is idAncestor.
                    if(!randomWords)
                    {
                        if (_myDictNameArray.Length == 1)
                        {
                            newPanel.Tag = _testCollection.expresionsCol[i].id;
                        }
                        else
                        {
                            newPanel.Tag = _testCollection.expresionsCol[i].idAncestor;
                        }
                    }
                    else
                    {
                        newPanel.Tag = _testCollection.expresionsCol[i].idAncestor;
                    }

                    newPanel.Name = "wordPanel" + i.ToString();
                    // The two checks are exact opposites, so each row gets exactly one of the two
                    // colours: green for a true TestError, pink for false.
                    if (_testCollErrors[i].TestError)
                    {
                        newPanel.BackColor = Color.FromArgb(192, 255, 192);
                    }
                    if (!_testCollErrors[i].TestError)
                    {
                        newPanel.BackColor = Color.FromArgb(255, 182, 182);
                    }
                    TextBox newTextBoxQuestion = new TextBox();
                    newTextBoxQuestion.Name = "QuestionTextBox" + i.ToString();
                    newTextBoxQuestion.Width = 315;
                    newTextBoxQuestion.Left = 12;
                    newTextBoxQuestion.Top = 17;
                    newTextBoxQuestion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
                    newTextBoxQuestion.ReadOnly = true;
                    // The left box shows the translation, which serves as the prompt. The right
                    // box shows the answer the user gave.
                    newTextBoxQuestion.Text = _testCollection.expresionsCol[i].translation;
                    newTextBoxQuestion.Parent = newPanel;

                    TextBox newTextBoxAnsver = new TextBox();
                    newTextBoxAnsver.Name = "AnsverTextBox" + i.ToString();
                    newTextBoxAnsver.Width = 315;
                    newTextBoxAnsver.Left = 342;
                    newTextBoxAnsver.Top = 17;
                    // Holds the source file path of the expression. button2_Click compares it as a
                    // plain string with the path it builds, so a row matches only when both paths
                    // are spelled the same.
                    newTextBoxAnsver.Tag = _testCollection.expresionsCol[i].fPath;

                    newTextBoxAnsver.ReadOnly = true;
                    // A failed row shows the user's answer struck out.
                    if (_testCollErrors[i].TestError)
                    {
                        newTextBoxAnsver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
                    }else
                    {
                        newTextBoxAnsver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Strikeout, GraphicsUnit.Point, ((byte)(238)));
                    }    
                        
                    newTextBoxAnsver.Text = _testCollErrors[i].Ansver;
                    newTextBoxAnsver.Parent = newPanel;

                    Label newLabelQuestion = new Label();
                    newLabelQuestion.Name = "_correctS" + i.ToString();
                    newLabelQuestion.BackColor = Color.FromArgb(255, 255, 192);
                    newLabelQuestion.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
                    newLabelQuestion.Left = newTextBoxAnsver.Left;
                    // Sits 15 px above the answer box (Top 2) and shows the expected text. It is
                    // visible only on failed rows, where it appears over the struck-out answer.
                    newLabelQuestion.Top = newTextBoxAnsver.Top - 15;
                    newLabelQuestion.Width = 315;
                    newLabelQuestion.Text = _testCollection.expresionsCol[i].text;
                    toolTip1.SetToolTip(newLabelQuestion, _testCollection.expresionsCol[i].text);

                    if (!_testCollErrors[i].TestError)
                    {
                        newLabelQuestion.Visible = true;
                    }else
                    {
                        newLabelQuestion.Visible = false;
                    }
                        
                    newLabelQuestion.Parent = newPanel;

                    PictureBox newPicture = new PictureBox();
                    // Column positions: the picture is at x 665, and the checkbox is 30 px to its
                    // right at x 695, all within the 720 px row.
                    newPicture.Location = new System.Drawing.Point(665, 16);
                    newPicture.Name = "_resultPicture" + i.ToString();
                    newPicture.Size = new System.Drawing.Size(20, 20);
                    newPicture.TabStop = false;
                    if (!_testCollErrors[i].TestError)
                    {
                        newPicture.Image = error;
                    }else
                    {
                        newPicture.Image = passed;
                    }
                        
                    newPicture.Parent = newPanel;

                    CheckBox newCheck = new CheckBox();
                    // The "_editCheck" name prefix is how CheckUncheck and button2_Click find the
                    // checkbox among the row's controls.
                    newCheck.Name = "_editCheck" + i.ToString();
                    newCheck.Left = newPicture.Left + 30;
                    newCheck.Top = 16;
                    newCheck.Visible = true;
                    // Tag 1 marks a passed row and 0 a failed one; CheckUncheck selects rows by
                    // comparing against this value.
                    if (_testCollErrors[i].TestError)
                    {
                        newCheck.Tag = 1;
                    }
                    else
                    {
                        newCheck.Tag = 0;
                    }

                    newCheck.Parent = newPanel;

                    flowLayoutPanel1.Controls.Add(newPanel);
                }

            }
            catch (Exception excep)
            {
                // Writes the whole tested collection to SummaryFormOnInitialize.xml in the log
                // folder before reporting the error.
                SaveLog(_testCollection, "SummaryFormOnInitialize");

                MessageBox.Show("Error!!! " + excep.Message);
            }
        }

        /// <summary>
        /// Serialises a collection to Desktop\WordsExcerciseLogData\&lt;name&gt;.xml and creates
        /// the folder first if needed. The StreamWriter replaces any earlier file with the same
        /// name, so only the latest log per name is kept.
        /// </summary>
        public void SaveLog(expresionsCollection _testCollection, string name)
        {
            string newDataPath = System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "WordsExcerciseLogData");

            if (!System.IO.Directory.Exists(newDataPath))
            {
                System.IO.Directory.CreateDirectory(newDataPath);
            }

            string destination = System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "WordsExcerciseLogData", name + ".xml");
            XmlSerializer ser = new XmlSerializer(typeof(expresionsCollection));
            TextWriter writer = new StreamWriter(destination);
            ser.Serialize(writer, _testCollection);
            writer.Close();
        }


        /// <summary>
        /// Closes the form, which runs SummaryForm_FormClosing and saves the window position.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Restores the saved position only when both settings are present and both are at least 0.
        /// For example, X "-1" with Y "200" falls back to centring on screen.
        /// </summary>
        private void SummaryForm_Load(object sender, EventArgs e)
        {
            if(Properties.Settings.Default.OutlineX != null && Properties.Settings.Default.OutlineY != null)
            {
                if(Convert.ToInt32(Properties.Settings.Default.OutlineX) > -1 && Convert.ToInt32(Properties.Settings.Default.OutlineY) > -1)
                {
                    this.StartPosition = FormStartPosition.Manual;
                    this.Location = new Point(Convert.ToInt32(Properties.Settings.Default.OutlineX), Convert.ToInt32(Properties.Settings.Default.OutlineY));
                }else
                {
                    this.StartPosition = FormStartPosition.CenterScreen;
                }
                    

            }else
            {
                this.StartPosition = FormStartPosition.CenterScreen;
            }
                
        }

        /// <summary>
        /// Stores the current location as strings, which SummaryForm_Load reads back with
        /// Convert.ToInt32 the next time the form opens.
        /// </summary>
        private void SummaryForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.OutlineX = this.Location.X.ToString();
            Properties.Settings.Default.OutlineY = this.Location.Y.ToString();
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// With an index of 0 or more, checks every row whose checkbox Tag equals it and unchecks
        /// all others; 0 selects failed rows and 1 selects passed rows. A negative index unchecks
        /// all rows. Each child of flowLayoutPanel1 is cast to Panel, so only panels may be added
        /// there.
        /// </summary>
        private void CheckUncheck(int _index)
        {
            if(_index > -1)
            {
                foreach (Panel p in flowLayoutPanel1.Controls)
                {
                    foreach (Control item in p.Controls)
                    {
                        if (item.Name.Contains("_editCheck"))
                        {
                            if (Convert.ToInt32(((CheckBox)item).Tag) == _index)
                            {
                                ((CheckBox)item).Checked = true;
                            }
                            else
                            {
                                ((CheckBox)item).Checked = false;
                            }
                        }
                    }
                }
            }else
            {
                foreach (Panel p in flowLayoutPanel1.Controls)
                {
                    foreach (Control item in p.Controls)
                    {
                        if (item.Name.Contains("_editCheck"))
                        {
                                ((CheckBox)item).Checked = false;
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Maps the three combo entries built in InitializeComponent: 0 clears all ticks, 1 ticks
        /// failed rows and 2 ticks passed rows. Any other index does nothing.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (((ComboBox)sender).SelectedIndex)
            {
                case 0:
                    CheckUncheck(-1);
                    break;
                case 1:
                    CheckUncheck(0);
                    break;
                case 2:
                    CheckUncheck(1);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Applies the comboBox2 action to every ticked row. Actions 0 and 1 set fail to true or
        /// false, and actions 2 and 3 set important to true or false. The changes go into the
        /// dictionary XML files under
        /// Personal\Werbs&amp;WordsData\WordsExcerciseData\&lt;group&gt;. Which files are read
        /// depends on the RandomInGroups setting, which is read again here rather than kept from
        /// the constructor.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            int changeCount = 0;

            bool randomWords = false;
            if (Properties.Settings.Default.RandomInGroups != null)
            {
                randomWords = Convert.ToBoolean(Properties.Settings.Default.RandomInGroups);
            }

            // In non-random mode only the files named in _myDictName are opened, in the order they
            // are listed.
            string[] _myDictNameArray = _myDictName.Split(';');
            if (!randomWords)
            {
                int idWord = -1;
                string file = "";
                expresionsCollection col = null;
                FileStream fs = null;
                try
                {
                    // Without a selected action, nothing is read or written and only the
                    // _markError text is shown.
                    if (comboBox2.SelectedIndex > -1)
                    {
                        foreach (string _dictName in _myDictNameArray)
                        {
                            // Each name is resolved in the group folder. File is kept only so the
                            // error message can report the last path tried.
                            string filePath = System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Werbs&WordsData\\WordsExcerciseData", _myGroupName, _dictName);
                            file = filePath;
                            fs = new FileStream(filePath, FileMode.Open);
                            XmlSerializer serializer = new XmlSerializer(typeof(expresionsCollection));
                            expresionsCollection indata = (expresionsCollection)serializer.Deserialize(fs);
                            col = indata;
                            fs.Flush();
                            // The stream is closed before the same path is opened again for
                            // writing further down.
                            fs.Close();

                            TextWriter writer;

                            foreach (Panel p in flowLayoutPanel1.Controls)
                            {
                                string myControlTag = "";
                                
                                foreach (Control item2 in p.Controls)
                                {
                                    if (item2.Name.Contains("AnsverTextBox"))
                                    {
                                        myControlTag = item2.Tag.ToString();
                                        break;
                                    }
                                }

                                // With a single dictionary every row belongs to it, so no path
                                // check is needed. With several dictionaries, a row is handled
                                // only in the pass for the file its answer box Tag names.
                                if (myControlTag == filePath || (_myDictNameArray.Length == 1))
                                {

                                    foreach (Control c in p.Controls)
                                    {
                                        if (c.Name.Contains("_editCheck"))
                                        {
                                            if (((CheckBox)c).Checked)
                                            {
                                                // The panel Tag gives the id looked up in this file:
                                                // the own id for a single dictionary, or idAncestor
                                                // for several.
                                                idWord = Convert.ToInt32(p.Tag);
                                                switch (comboBox2.SelectedIndex)
                                                {
                                                    case 0:
                                                        // Exists skips ids that are not in this file. Single
                                                        // throws if the id occurs more than once, and that
                                                        // sends control to the catch, which stops all
                                                        // remaining files.
                                                        if (indata.expresionsCol.Exists(a => a.id == idWord))
                                                        {
                                                            expresionsCollectionExpression exp = indata.expresionsCol.Single(a => a.id == idWord);
                                                            // Counts every ticked row that was found, even when
                                                            // the flag already had the new value.
                                                            changeCount++;
                                                            exp.fail = true;
                                                        }
                                                        break;
                                                    case 1:
                                                        if (indata.expresionsCol.Exists(a => a.id == idWord))
                                                        {
                                                            expresionsCollectionExpression exp = indata.expresionsCol.Single(a => a.id == idWord);
                                                            changeCount++;
                                                            exp.fail = false;
                                                        }
                                                        break;
                                                    case 2:
                                                        if (indata.expresionsCol.Exists(a => a.id == idWord))
                                                        {
                                                            expresionsCollectionExpression exp = indata.expresionsCol.Single(a => a.id == idWord);
                                                            changeCount++;
                                                            exp.important = true;
                                                        }
                                                        break;
                                                    case 3:
                                                        if (indata.expresionsCol.Exists(a => a.id == idWord))
                                                        {
                                                            expresionsCollectionExpression exp = indata.expresionsCol.Single(a => a.id == idWord);
                                                            changeCount++;
                                                            exp.important = false;
                                                        }
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // The file is rewritten after every pass, even when no row in it was
                            // changed.
                            XmlSerializer serializer2 = new XmlSerializer(typeof(expresionsCollection));
                            writer = new StreamWriter(filePath);
                            serializer2.Serialize(writer, indata);
                            writer.Close();

                        }

                        string s1 = "";

                        if (comboBox2.SelectedIndex == 0)
                        {
                            s1 = LocRM.GetString("_problemWord", Thread.CurrentThread.CurrentCulture);
                        }
                        if (comboBox2.SelectedIndex == 1)
                        {
                            s1 = LocRM.GetString("_noProblemWord", Thread.CurrentThread.CurrentCulture);
                        }
                        if (comboBox2.SelectedIndex == 2)
                        {
                            s1 = LocRM.GetString("_importantWord", Thread.CurrentThread.CurrentCulture);
                        }
                        if (comboBox2.SelectedIndex == 3)
                        {
                            s1 = LocRM.GetString("_noImportantWord", Thread.CurrentThread.CurrentCulture);
                        }

                        // The message is the count followed by the localised _ws text and the
                        // action text. For example, with 3 rows and action 2 it shows "3" + _ws +
                        // _importantWord.
                        MessageBox.Show(changeCount.ToString() + LocRM.GetString("_ws", Thread.CurrentThread.CurrentCulture) + s1);
                    }
                    else
                    {
                        MessageBox.Show(LocRM.GetString("_markError", Thread.CurrentThread.CurrentCulture));
                    }

                }
                catch (Exception excep)
                {
                    // Any failure ends the whole non-random pass. Files written before it keep
                    // their changes, the last loaded collection is logged as SumaryNoRandom, and
                    // the count message is not shown.
                    if (fs != null) fs.Close();
                    SaveLog(col, "SumaryNoRandom");

                    MessageBox.Show("Stack trace:  " + excep.StackTrace + @"Exception message: " + excep.Message + " idWord= " + idWord.ToString() + " Debug path: " + file);
                }
            }

            // In random mode the rows can come from any file in the group, so every file in the
            // group folder is a candidate.
            if (randomWords)
            {
                int idWord = -1;
                foreach(string fileName in Directory.GetFiles(System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Werbs&WordsData\\WordsExcerciseData", _myGroupName)))
                {
                    // The extension check is case-sensitive, so only files ending exactly in
                    // ".xml" are processed.
                    if (System.IO.Path.GetExtension(fileName) == ".xml")
                    {
                        string pomFileName = System.IO.Path.GetFileName(fileName);

                        string filePath = System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Werbs&WordsData\\WordsExcerciseData", _myGroupName, pomFileName);
                        FileStream fs = null;
                        expresionsCollection indata = null;

                        try
                        {
                            fs = new FileStream(filePath, FileMode.Open);
                            XmlSerializer serializer = new XmlSerializer(typeof(expresionsCollection));
                            indata = (expresionsCollection)serializer.Deserialize(fs);

                            fs.Flush();
                            fs.Close();

                            // The check is repeated for each file, so without a selection the
                            // English warning appears once per XML file.
                            if (comboBox2.SelectedIndex > -1)
                            {
                                foreach (Panel p in flowLayoutPanel1.Controls)
                                {
                                    string myControlTag = "";
                                    foreach (Control item2 in p.Controls)
                                    {
                                        if (item2.Name.Contains("AnsverTextBox"))
                                        {
                                            myControlTag = item2.Tag.ToString();
                                            break;
                                        }
                                    }

                                    // Only rows whose answer box Tag equals this file's path are
                                    // handled; the single-dictionary shortcut is not applied in
                                    // this mode.
                                    if (myControlTag == filePath)
                                    {

                                        TextWriter writer;

                                        foreach (Control c in p.Controls)
                                        {
                                            if (c.Name.Contains("_editCheck"))
                                            {
                                                if (((CheckBox)c).Checked)
                                                {
                                                    idWord = Convert.ToInt32(p.Tag);
                                                    switch (comboBox2.SelectedIndex)
                                                    {
                                                        case 0:
                                                            if (indata.expresionsCol.Exists(a => a.id == idWord))
                                                            {
                                                                expresionsCollectionExpression exp = indata.expresionsCol.Single(a => a.id == idWord);
                                                                changeCount++;
                                                                exp.fail = true;
                                                            }
                                                            break;
                                                        case 1:
                                                            if (indata.expresionsCol.Exists(a => a.id == idWord))
                                                            {
                                                                expresionsCollectionExpression exp = indata.expresionsCol.Single(a => a.id == idWord);
                                                                changeCount++;
                                                                exp.fail = false;
                                                            }
                                                            break;
                                                        case 2:
                                                            if (indata.expresionsCol.Exists(a => a.id == idWord))
                                                            {
                                                                expresionsCollectionExpression exp = indata.expresionsCol.Single(a => a.id == idWord);
                                                                changeCount++;
                                                                exp.important = true;
                                                            }
                                                            break;
                                                        case 3:
                                                            if (indata.expresionsCol.Exists(a => a.id == idWord))
                                                            {
                                                                expresionsCollectionExpression exp = indata.expresionsCol.Single(a => a.id == idWord);
                                                                changeCount++;
                                                                exp.important = false;
                                                            }
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                }
                                            }
                                        }

                                        // The write sits inside the row loop, so a file is saved
                                        // once for each matching row, each time with all changes
                                        // made so far.
                                        XmlSerializer serializer2 = new XmlSerializer(typeof(expresionsCollection));
                                        writer = new StreamWriter(filePath);
                                        serializer2.Serialize(writer, indata);
                                        writer.Close();
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("You must select Mark as problem or Mark as NO problem");
                            }

                        }
                        catch (Exception excep)
                        {
                            // A failure in one file, reading it included, is logged and reported,
                            // then the loop goes on with the next file; files already written keep
                            // their changes.
                            if (fs != null) fs.Close();
                            SaveLog(indata, "SumaryRandom");

                            MessageBox.Show("Stack trace:  " + excep.StackTrace + @"Exception message: " + excep.Message + " idWord= " + idWord.ToString());
                        }

                    }

                }
                // Runs after all files, even when no action was selected; in that case s1 stays
                // empty and the count is 0. These texts are fixed English, not taken from LocRM.
                string s1 = "";

                    if (comboBox2.SelectedIndex == 0)
                    {
                        s1 = " marked as 'problem word' ";
                    }
                    if (comboBox2.SelectedIndex == 1)
                    {
                        s1 = " marked as 'NO problem word' ";
                    }
                    if (comboBox2.SelectedIndex == 2)
                    {
                        s1 = " marked as 'important word' ";
                    }
                    if (comboBox2.SelectedIndex == 3)
                    {
                        s1 = " marked as 'NO important word' ";
                    }

                    MessageBox.Show(changeCount + " words or sentences" + s1);
            }
        }



        /// <summary>
        /// Copies the expressions of failed rows (TestError false) into a new _practiceCollection,
        /// keeping their order, and opens ReportForm with mode 2 and that collection. The form is
        /// shown modelessly, so this form stays usable.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            _practiceCollection = new expresionsCollection();
            _practiceCollection.expresionsCol = new List<expresionsCollectionExpression>();
            for (int i = 0; i < _myTestCollection.expresionsCol.Count; i++)
            {
                if (!_myTestCollErrors[i].TestError)
                {
                    _practiceCollection.expresionsCol.Add(_myTestCollection.expresionsCol[i]);
                }
            }

            ReportForm nextForm = new ReportForm(2, _practiceCollection);

            nextForm.Show();

        }

        /// <summary>
        /// Replaced with a new collection on each button3 click; the ReportForm opened earlier
        /// keeps the collection it was given.
        /// </summary>
        public expresionsCollection _practiceCollection;

        private void button4_Click(object sender, EventArgs e)
        {
            // Always opens the Slovak help file from the startup folder at topic result.htm,
            // whatever the chosen language.
            Help.ShowHelp(this, helpPath + "\\Help_SK\\VW_SK_HELP.chm", HelpNavigator.Topic, "result.htm");
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Row filter: its three items drive CheckUncheck through comboBox1_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;
        /// <summary>
        /// Action picker with four items. It has no change handler; button2_Click reads its
        /// SelectedIndex when clicked.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;

        /// <summary>
        /// Disposes the components container, which owns toolTip1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the fixed controls and applies their localised text and layout through
        /// ComponentResourceManager, so captions and combo items come from the form's resources. It
        /// also wires the Click, SelectedIndexChanged, Load and FormClosing handlers. The
        /// constructor fills flowLayoutPanel1 with rows only after this has run.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummaryForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Name = "panel1";
            this.toolTip1.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.comboBox2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.toolTip1.SetToolTip(this.button4, resources.GetString("button4.ToolTip"));
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.toolTip1.SetToolTip(this.button3, resources.GetString("button3.ToolTip"));
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.toolTip1.SetToolTip(this.button1, resources.GetString("button1.ToolTip"));
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.toolTip1.SetToolTip(this.button2, resources.GetString("button2.ToolTip"));
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.toolTip1.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.toolTip1.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // comboBox1
            // 
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2")});
            this.comboBox1.Name = "comboBox1";
            this.toolTip1.SetToolTip(this.comboBox1, resources.GetString("comboBox1.ToolTip"));
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // comboBox2
            // 
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            resources.GetString("comboBox2.Items"),
            resources.GetString("comboBox2.Items1"),
            resources.GetString("comboBox2.Items2"),
            resources.GetString("comboBox2.Items3")});
            this.comboBox2.Name = "comboBox2";
            this.toolTip1.SetToolTip(this.comboBox2, resources.GetString("comboBox2.ToolTip"));
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.toolTip1.SetToolTip(this.flowLayoutPanel1, resources.GetString("flowLayoutPanel1.ToolTip"));
            // 
            // SummaryForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Name = "SummaryForm";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SummaryForm_FormClosing);
            this.Load += new System.EventHandler(this.SummaryForm_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
