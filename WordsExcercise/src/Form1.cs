/*
 * Runs the main vocabulary drill window. It seeds and scans a per-user folder of XML word lists,
 * builds a randomized question set from one or several lists, then walks the learner through it
 * one item at a time and scores the result. Control goes from GenerateTest (or NewQuickTest, which
 * reads saved settings and calls it) to PrepareInterfaceToNewTest and then Practice for each
 * question, while CheckExpression reacts to Enter or the go button and CalculateScore and
 * EndOfPractice update the score panel. The question list _testCollection and the per-question
 * record list _testCollErrors share indexes, and _qNumber is the cursor into both. Language, mode
 * and window size are read from application settings at start and written back on close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Threading;
using System.Globalization;
using System.Resources;



namespace WordsExcercise
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Resource manager that every localized string in this form is read from; the constructor
        /// points it at EngRM only when _language is exactly "en", otherwise at SkRM, and nothing
        /// reassigns it afterwards.
        /// </summary>
        ResourceManager LocRM;
        ResourceManager EngRM;
        ResourceManager SkRM;


        /// <summary>
        /// Indexes into the word pool GenerateTest chose (all words, problem words or important
        /// words), one per question in asking order; they are positions in that pool, not in the
        /// loaded file.
        /// </summary>
        private int[] _qCollNumbers = null;
        /// <summary>
        /// Copy of the last generated index array, kept together with _oldDictCount, the size of
        /// the pool those indexes point into.
        /// </summary>
        private int[] _qCollNumbersOld = null;
        /// <summary>
        /// Culture name used for the thread cultures and for choosing resource texts; the
        /// constructor overwrites it from the ApLang setting, and the language menu items change it
        /// so that FormClosing saves the new choice.
        /// </summary>
        private string _language = "sk-SK";

        /// <summary>
        /// Folder the executable starts from; the help file path is built under it.
        /// </summary>
        private string helpPath = "";

        /// <summary>
        /// Backing field of TestMode. True hides typing feedback, the characters-left label and
        /// hints; false (practice) enables all three.
        /// </summary>
        private bool _testMode = true;

        #region public properties
        




        
        



        #endregion

        #region member variables

        /// <summary>
        /// Aliases of AnswerTextBox and QuestionLabel, assigned in PrepareInterfaceToNewTest; they
        /// stay null until the first test has been prepared.
        /// </summary>
        private TextBox _answerTextBox;
        private Label _questionLabel;
        /// <summary>
        /// One entry per subfolder of the data folder, filled by LoadDictNames; the saved group
        /// number setting is an index into this list, so its order matters.
        /// </summary>
        private List<WordGroup> _dictGroups = new List<WordGroup>();
        /// <summary>
        /// Index of the current question in _testCollection and _testCollErrors, and at the same
        /// time the number of questions already answered.
        /// </summary>
        private int _qNumber = 0;
        /// <summary>
        /// Wrong answers given so far in the current run; PrepareInterfaceToNewTest resets it to 0.
        /// </summary>
        private int _errCount = 0;
        private int _oldDictCount = 0;
        /// <summary>
        /// True after a wrong answer while the correct word is on screen; the next Enter or click
        /// then only moves on to the next question instead of checking again.
        /// </summary>
        private bool _answered = false;
        /// <summary>
        /// One record per question, at the same index as _testCollection.expresionsCol. TestError
        /// is set true for a correct answer and false for a wrong one, and it starts false, so
        /// questions never answered count as errors in OutlineResult.
        /// </summary>
        public List<StatsWord> _testCollErrors = new List<StatsWord>();
        /// <summary>
        /// Questions of the running test in asking order; each item's text is the expected answer
        /// and its translation is what the learner is shown.
        /// </summary>
        public expresionsCollection _testCollection = new expresionsCollection();

        private String _answer = "";


        #region GUI texts
        /// <summary>
        /// English defaults; Form1_Load replaces each of these with the LocRM string stored under
        /// the key of the same name.
        /// </summary>
        private string _notPassedText = "Sorry! You did not pass.";
        private string _passedText = "Congratulations! You passed.";
        private string _resultText = "Result: ";

        private string _totalQuestionsText = "Total questions:  ";
        private string _passingRateText = "Passing rate: ";
        private string _yourScore = "Your score: ";
        private string _yourRate = "Your rate: ";
        #endregion

        /// <summary>
        /// Hint for the current question, built by SetHint and displayed by ShowHint.
        /// </summary>
        private string _hint = "";

        #region colors
        /// <summary>
        /// Colours for the live answer check. A mismatch paints tableLayoutPanel1 with
        /// _errorFontColor, so the frame around the question turns red while the box itself gets
        /// _errorBackColor.
        /// </summary>
        private Color _errorBackColor = System.Drawing.SystemColors.Control;
        private Color _errorFontColor = Color.Red;
        private Color _passedFontColor = Color.FromArgb(0, 192, 0);
        private Color _passedBackColor = Color.White;
        private Color _standardFontColor = Color.Black;
        #endregion

        #endregion

        #region constructors
        /// <summary>
        /// Konštruktor Form1
        /// </summary>
        public Form1()
        {
            helpPath = Application.StartupPath;
            if(WordsExcercise.Properties.Settings.Default.ApLang != null)
            {
                _language = WordsExcercise.Properties.Settings.Default.ApLang;
            }
            else
            {
                _language = "en";
            }
            
            // Cultures are set before InitializeComponent so that
            // ComponentResourceManager.ApplyResources loads the designer resources for that
            // culture; a missing ApLang setting falls back to English.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(_language);
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(_language);
            SkRM = new ResourceManager("WordsExcercise.Words_SK", this.GetType().Assembly);
            EngRM = new ResourceManager("WordsExcercise.Words_EN", this.GetType().Assembly);

            

            

            // Any language other than exactly "en", for example "sk-SK" or "en-US", selects the
            // Slovak strings.
            LocRM = _language == "en" ? EngRM : SkRM;
           
            InitializeComponent();

            // Set after InitializeComponent because helpProvider1 is created there;
            // manualToolStripMenuItem_Click opens the same file.
            helpProvider1.HelpNamespace = helpPath + "\\Help_SK\\VW_SK_HELP.chm";

        }

        #endregion

        #region public methods

        /// <summary>
        /// Current mode; GenerateTest sets it from its argument, Form1_Load from the saved setting,
        /// and FormClosing saves it back as text.
        /// </summary>
        public bool TestMode
        {
            get { return _testMode; }
            set { _testMode = value; }
        }

        /// <summary>
        /// Groups found on disk; the setter swaps the whole list, and LoadDictNames clears and
        /// refills whichever list is held at that moment.
        /// </summary>
        public List<WordGroup> DictGroups
        {
            get
            {
                return _dictGroups;
            }
            set
            {
                _dictGroups = value;
            }
        }

        

        

        /// <summary>
        /// Serializes a question collection to WordsExcerciseLogData\&lt;name&gt;.xml on the
        /// desktop, creating the folder first; an existing file with that name is overwritten. The
        /// parameter, not the field with the same name, is what gets written.
        /// </summary>
        public void SaveLog(expresionsCollection _testCollection, string name)
        {
            string dirPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "WordsExcerciseLogData");
            if (!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }

            string xpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "WordsExcerciseLogData", name + ".xml");

            XmlSerializer mySerializer = new XmlSerializer(typeof(expresionsCollection));

            //To write to a file, create a StreamWriter object.
            TextWriter myWriter = new StreamWriter(xpath);
            mySerializer.Serialize(myWriter, _testCollection);
            myWriter.Close();

        }

        /// <summary>
        /// Appends a set of question indexes to log.txt in the same desktop folder, each number
        /// followed by a comma, so {3, 0, 2} becomes "3,0,2,".
        /// </summary>
        public void SaveRandom(int[] _qCollNumbers)
        {
            string dirPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "WordsExcerciseLogData");
            if (!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "WordsExcerciseLogData", "log.txt");
            string _qCollString = "";
            foreach (int number in _qCollNumbers)
            {
                _qCollString += number.ToString() + ",";
            }

            string[] lines = {  _qCollString };
            // The first write creates the file with the set as one line; each later call prepends
            // "\r\n\r\n" to its set before appending, so sets are separated by blank lines.
            if (!File.Exists(path))
            {
                File.WriteAllLines(path, lines, Encoding.UTF8);
            }
            else
            {
                File.AppendAllText(path, "\r\n\r\n" + _qCollString, Encoding.UTF8);
            }

            
        }
        #endregion

        #region global functions

        /// <summary>
        /// Runs once when the form loads: makes sure the data folder exists, lists the groups,
        /// restores mode and window size from settings and loads the localized result texts.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // LoadDictNames is only reached when the folder exists or was just created, since
            // Directory.GetDirectories throws on a missing path.
            if (CreateDataFilesDir())
            {
                LoadDictNames();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("I can not find the data directory of this application.");
            }

            if (WordsExcercise.Properties.Settings.Default.TestMode != null)
            {
                // Convert.ToBoolean accepts the "True"/"False" text that FormClosing stores.
                TestMode = Convert.ToBoolean(WordsExcercise.Properties.Settings.Default.TestMode);
            }

            if (WordsExcercise.Properties.Settings.Default.FormHeight != null)
            {
                this.Width = Convert.ToInt32(WordsExcercise.Properties.Settings.Default.FormWidth);
            }

            if (WordsExcercise.Properties.Settings.Default.FormHeight != null)
            {
                this.Height = Convert.ToInt32(WordsExcercise.Properties.Settings.Default.FormHeight);
            }

            toolTip1.SetToolTip(hintButton, "Use this button or CTRL + H for show hint.");

            // Each lookup uses the thread culture the constructor set from _language.
            _notPassedText = LocRM.GetString("_notPassedText", System.Threading.Thread.CurrentThread.CurrentCulture);
            _passedText = LocRM.GetString("_passedText", System.Threading.Thread.CurrentThread.CurrentCulture);
            _resultText = LocRM.GetString("_resultText", System.Threading.Thread.CurrentThread.CurrentCulture);
            _totalQuestionsText = LocRM.GetString("_totalQuestionsText", System.Threading.Thread.CurrentThread.CurrentCulture);
            _passingRateText = LocRM.GetString("_passingRateText", System.Threading.Thread.CurrentThread.CurrentCulture);
            _yourScore = LocRM.GetString("_yourScore", System.Threading.Thread.CurrentThread.CurrentCulture);
            _yourRate = LocRM.GetString("_yourRate", System.Threading.Thread.CurrentThread.CurrentCulture);

        }

        /// <summary>
        /// Rebuilds DictGroups from the per-user data folder: each immediate subfolder becomes a
        /// WordGroup named after the folder, listing the file names (not full paths) of its .xml
        /// files.
        /// </summary>
        public void LoadDictNames()
        {
            DictGroups.Clear();
            string dictionariesDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Werbs&WordsData\\WordsExcerciseData");


            foreach (string groupDir in Directory.GetDirectories(dictionariesDir))
            {
                WordGroup _wordGroup = new WordGroup();
                _wordGroup.GroupName = Path.GetFileName(groupDir);
                foreach (string item in Directory.GetFiles(groupDir))
                {
                    // The extension check is an exact, case-sensitive string comparison, so a file
                    // ending in ".XML" is not listed.
                    if (Path.GetExtension(item) == ".xml")
                        _wordGroup.DictNames.Add(Path.GetFileName(item));
                }

                DictGroups.Add(_wordGroup);
            }


        }

        /// <summary>
        /// Ošetrenie stlačenia kláves
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+H is caught at form level so it works whatever control has focus; it is
            // reported as handled even when the hint button is disabled, so the key goes no
            // further.
            if (keyData == (Keys.H | Keys.Control))
            {
                if (hintButton.Enabled)
                {
                    ShowHint();
                }

                return true;    // indicate that you handled this keystroke
            }
            // Call the base class
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public void LoadDictNames(string _dirName)
        {

        }
        /// <summary>
        /// Seeds the per-user data folder from the Backup folder under the current directory, but
        /// only when the user folder does not exist yet; an existing folder is left exactly as it
        /// is. Returns false if any step throws.
        /// </summary>
        public bool CreateDataFilesDir()
        {
            bool Success = true;
            
            try
            {
                string userdSDirPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Werbs&WordsData\\WordsExcerciseData");

                if (!Directory.Exists(userdSDirPath))
                {
                    Directory.CreateDirectory(userdSDirPath);

                    //aplkácia
                    string backupDirPath = Path.Combine(Directory.GetCurrentDirectory(), "Backup");

                    // Each group subfolder of Backup is recreated by name in the user folder and
                    // its .xml files are copied across; files already present at the target are
                    // not overwritten.
                    foreach (string groupDirName in Directory.GetDirectories(backupDirPath))
                    {
                        if (!Directory.Exists(Path.Combine(userdSDirPath, Path.GetFileName(groupDirName))))
                        {
                            Directory.CreateDirectory(Path.Combine(userdSDirPath, Path.GetFileName(groupDirName)));
                        }

                        
                       
                        foreach (string xmlFileName in Directory.GetFiles(groupDirName))
                        {
                            if (Path.GetExtension(xmlFileName) == ".xml" && !File.Exists(Path.Combine(userdSDirPath, Path.GetFileName(groupDirName), Path.GetFileName(xmlFileName))))
                            {
                                string fromPath = Path.Combine(backupDirPath, Path.GetFileName(groupDirName), Path.GetFileName(xmlFileName));
                                string toPath = Path.Combine(userdSDirPath, Path.GetFileName(groupDirName), Path.GetFileName(xmlFileName));
                                File.Copy(fromPath, toPath);
                            }
                        }
                        
                    }


                }
            }
            catch (Exception)
            {
                Success = false;
            }

            return Success;
        }

        /// <summary>
        /// Loads words, picks a random subset and starts a run. _dictName is one file name or
        /// several joined by ';', all looked up inside the _groupName folder; with randomInGroups
        /// every .xml file of the group is loaded and _dictName is not used for loading. A
        /// _questionCount of -1 means every word in the pool. When both filters are true, only the
        /// problem-words filter is applied. Any exception is shown in a message box.
        /// </summary>
        public void GenerateTest(string _groupName, string _dictName, int _questionCount, int _succes, bool _testMode,bool _onlyProblemWords, bool randomInGroups, bool _onlyImportantWords)
        {
            FileStream fs = null;
            try
            {
                string[] fileNames = _dictName.Split(';');

                expresionsCollection eCol = new expresionsCollection();

               




                if (!randomInGroups)
                {

                    // A single file keeps its own ids and its dictionary hint; every item is
                    // tagged with the file path in fPath.
                    if (fileNames.Length == 1)
                    {
                        string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Werbs&WordsData\\WordsExcerciseData", _groupName, _dictName);
                        fs = new FileStream(path, FileMode.Open);

                        XmlSerializer xmlSerializer = new XmlSerializer(typeof(expresionsCollection));

                        eCol = (expresionsCollection)xmlSerializer.Deserialize(fs);

                        fs.Flush();
                        fs.Close();
                        
                        foreach (expresionsCollectionExpression ec in eCol.expresionsCol)
                        {
                            ec.fPath = path;
                        }
                    }
                    else
                    {
                        //-vzniknutý slovník spájaním viacerých slovníkov.

                        int pocitadlo = 0;
                        // Merging builds fresh items numbered 1, 2, 3… across all files and keeps
                        // each original id in idAncestor; files of 3 and 2 words give ids 1–5,
                        // with idAncestor repeating each file's own ids. No file's dictionary hint
                        // is carried over.
                        eCol.expresionsCol = new List<expresionsCollectionExpression>();

                        foreach (string file in fileNames)
                        {
                            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Werbs&WordsData\\WordsExcerciseData", _groupName, file);
                            fs = new FileStream(path, FileMode.Open);

                            XmlSerializer xmlSerializer = new XmlSerializer(typeof(expresionsCollection));

                            expresionsCollection eCol2 = (expresionsCollection)xmlSerializer.Deserialize(fs);
                            fs.Flush();
                            fs.Close();

  

                            foreach (expresionsCollectionExpression ec in eCol2.expresionsCol)
                            {
                                expresionsCollectionExpression e = new expresionsCollectionExpression();


                                e.id = ++pocitadlo;
                                e.idAncestor = ec.id;
                                e.expressionHint = ec.expressionHint;
                                e.fail = ec.fail;
                                e.important = ec.important;
                                e.text = ec.text;
                                e.translation = ec.translation;
                                e.fPath = path;

                                eCol.expresionsCol.Add(e);

                            }  
                        }
                    }
                }
                else
                {
                    // Same merge as above, but over every .xml file found in the group folder, in
                    // the order Directory.GetFiles returns them.
                    string groupDirPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Werbs&WordsData\\WordsExcerciseData", _groupName);

                    int pocitadlo = 0;
                    eCol.expresionsCol = new List<expresionsCollectionExpression>();

                    foreach (string dictFileName in Directory.GetFiles(groupDirPath))
                    {
                        if (Path.GetExtension(dictFileName) == ".xml")
                        { 
                        string file = Path.GetFileName(dictFileName);
                        string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Werbs&WordsData\\WordsExcerciseData", _groupName, file);

                        fs = new FileStream(path, FileMode.Open);

                        XmlSerializer xmlSerializer = new XmlSerializer(typeof(expresionsCollection));

                        expresionsCollection eCol2 = (expresionsCollection)xmlSerializer.Deserialize(fs);
                        fs.Flush();
                        fs.Close();

                        foreach (expresionsCollectionExpression ec in eCol2.expresionsCol)
                        {
                            expresionsCollectionExpression e = new expresionsCollectionExpression();


                            e.id = ++pocitadlo;
                            e.idAncestor = ec.id;
                            e.expressionHint = ec.expressionHint;
                            e.fail = ec.fail;
                            e.important = ec.important;
                            e.text = ec.text;
                            e.translation = ec.translation;
                            e.fPath = path;

                            eCol.expresionsCol.Add(e);

                        }

                        }

                    }


                }


                //---------------------------

                List<expresionsCollectionExpression> _problemWords = new List<expresionsCollectionExpression>();
                List<expresionsCollectionExpression> _importantWords = new List<expresionsCollectionExpression>();
                int _wordsCount = 0;


                // The pool size sets the index range drawn below: with 40 words of which 6 have
                // fail set and only problem words chosen, indexes come from 0–5.
                if (_onlyProblemWords)
                {
                    _problemWords = (from p in eCol.expresionsCol
                                     where p.fail == true
                                     select p).ToList();
                    _wordsCount = _problemWords.Count;
                }
                else if (_onlyImportantWords)
                {
                    _importantWords = (from p in eCol.expresionsCol
                                       where p.important == true
                                       select p).ToList();
                    _wordsCount = _importantWords.Count;
                }
                else
                {
                    _wordsCount = eCol.expresionsCol.Count;
                }

                


                // Requesting 10 from a pool of 7 gives 7 distinct indexes; -1 gives one index per
                // pool word, which is a random ordering of the whole pool.
                _qCollNumbers = GetQuestionArray(_questionCount, _wordsCount);

                _testCollection = new expresionsCollection();
                _testCollection.dictionaryHint = eCol.dictionaryHint;
                _testCollection.expresionsCol = new List<expresionsCollectionExpression>();
                _testCollection.expresionsCol.Clear();

                // These branches must match the filter chosen above, because _qCollNumbers holds
                // indexes into that filtered list and not into eCol.
                if (!_onlyProblemWords && !_onlyImportantWords)
                {
                    for (int i = 0; i < _qCollNumbers.Length; i++)
                    {
                        expresionsCollectionExpression _expression = eCol.expresionsCol[_qCollNumbers[i]];
                        _testCollection.expresionsCol.Add(_expression);
                    }
                }
                else if (_onlyProblemWords)
                {
                    for (int i = 0; i < _qCollNumbers.Length; i++)
                    {
                        expresionsCollectionExpression _expression = _problemWords[_qCollNumbers[i]];
                        _testCollection.expresionsCol.Add(_expression);
                    }
                }
                else if (_onlyImportantWords)
                {
                    for (int i = 0; i < _qCollNumbers.Length; i++)
                    {
                        expresionsCollectionExpression _expression = _importantWords[_qCollNumbers[i]];
                        _testCollection.expresionsCol.Add(_expression);
                    }
                }

                // _testCollErrors is rebuilt with exactly one blank record per question so
                // CheckExpression can write at _qNumber.
                _testCollErrors.Clear();


                for (int i = 0; i < _testCollection.expresionsCol.Count; i++)
                {
                    _testCollErrors.Add(new StatsWord { Ansver = "", TestError = false });
                }

                if (!randomInGroups)
                {
                    // The title shows the dictionary names without ".xml"; see RemoveExt for how a
                    // list of names is joined.
                    testGroupBox.Text = _testMode ? LocRM.GetString("_testDic", System.Threading.Thread.CurrentThread.CurrentCulture) + RemoveExt(_dictName) + "  " : LocRM.GetString("_practiceDic", System.Threading.Thread.CurrentThread.CurrentCulture) + RemoveExt(_dictName) + "  ";
                }
                else
                {
                    testGroupBox.Text = _testMode ? LocRM.GetString("_testRandom", System.Threading.Thread.CurrentThread.CurrentCulture) : LocRM.GetString("_practiceRandom", System.Threading.Thread.CurrentThread.CurrentCulture);
                }

                TestMode = _testMode;

                _qCollNumbersOld = _qCollNumbers;
                _oldDictCount = _wordsCount;

                // Resets the counters and shows the first question, or the no-words message when
                // the pool turned out empty.
                PrepareInterfaceToNewTest();
            }
            catch (Exception ex)
            {
                // Closes a stream left open by a failed read; calling Close on a stream that is
                // already closed does nothing.
                if (fs != null) fs.Close();
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Turns a ';'-joined list of file names into a readable title: "a.xml;b.xml" becomes "a,
        /// b.xml" after the first replace and "a, b" after the second. Names without ".xml" are
        /// returned unchanged.
        /// </summary>
        private string RemoveExt(string _file)
        {
            string result = _file;
            if (_file.IndexOf(".xml") > -1)
            {
                result = _file.Replace(".xml;", ", ");
                result = result.Replace(".xml", "");
            }
            return result;
        }
        /// <summary>
        /// Procedúra prechádzajúca slovnú zásobu.
        /// </summary>
        private void Practice()
        {

            // Shows question _qNumber; when _qNumber is past the last item the method does
            // nothing.
            if (_testCollection.expresionsCol.Count > _qNumber)
            {
                hintTextBox.Visible = false;

                // The learner sees the translation and must type text.
                _questionLabel.Text = _testCollection.expresionsCol[_qNumber].translation;

                answerPanel.Tag = _testCollection.expresionsCol[_qNumber].text;

                // If the box held text, clearing it raises textBox1_TextChanged for the new
                // _qNumber, which in practice mode recolours it and fills the characters-left
                // label before the lines below set them again.
                _answerTextBox.Text = string.Empty;
                _answerTextBox.BackColor = _passedBackColor;
                answerPanel.BackColor = _passedBackColor;
                tableLayoutPanel1.BackColor = _passedBackColor;

                this.ActiveControl = _answerTextBox;

                goButton.Visible = true;
                _answerTextBox.Visible = true;
                answerPanel.Visible = true;

                int charsCount = _testCollection.expresionsCol[_qNumber].text.Count();

                if (!TestMode)
                {



                    // Only exactly "en" gets the English suffix; every other language uses Znak's
                    // word forms, so "house" shows "5 chars" or "5 znakov".
                    if (_language == "en")
                    {
                        charsLabel.Text = _testCollection.expresionsCol[_qNumber].text.Count().ToString() + " chars";
                    }
                    else
                    {
                        charsLabel.Text = Znak(charsCount);
                    }



                }
                // _qNumber counts finished questions, so the first of ten questions shows "0/10".
                label1.Text = _totalQuestionsText + _qNumber.ToString() + "/" + _testCollection.expresionsCol.Count.ToString();

                // A new question is checked normally again; SetHint runs last because it reads the
                // item at the final _qNumber.
                _answered = false;
                SetHint();
            }



        }

        /// <summary>
        /// Príprava na test
        /// </summary>
        private void PrepareInterfaceToNewTest()
        {
            // Both branches assign the control aliases and reset _qNumber and _errCount; the first
            // branch must do so before Practice, which shows item _qNumber.
            if (_testCollection.expresionsCol.Count() > 0)
            {
                _answerTextBox = AnswerTextBox;
                _questionLabel = QuestionLabel;
                _qNumber = 0;
                _errCount = 0;
                hintTextBox.Visible = false;

                Practice();

                label5.Visible = false;
                errorLabel.Visible = false;


                // 65/76 is the collapsed score panel; CalculateScore grows it to 95/106 only when
                // it shows the final result line.
                groupBox2.Height = 65;
                panel2.Height = 76;

                label3.Text = _yourScore + "0";
                label4.Text = _yourRate + "0";
                this.ActiveControl = _answerTextBox;
            }
            else
            {
                _answerTextBox = AnswerTextBox;
                _questionLabel = QuestionLabel;

                // With no words the input and go button are hidden, so CheckExpression cannot be
                // reached with an empty list.
                answerPanel.Visible = false;
                goButton.Visible = false;
                charsLabel.Text = "";
                _questionLabel.Text = LocRM.GetString("_noWords", System.Threading.Thread.CurrentThread.CurrentCulture);
                _qNumber = 0;
                _errCount = 0;
                hintTextBox.Visible = false;
                label5.Visible = false;
                errorLabel.Visible = false;


                groupBox2.Height = 65;
                panel2.Height = 76;

                label1.Text = _totalQuestionsText + " 0/0";
                label3.Text = _yourScore + "0";
                label4.Text = _yourRate + "0";
                this.ActiveControl = _answerTextBox;
            }
        }


        /// <summary>
        /// Kontrola zadanej odpovedí
        /// </summary>
        private void CheckExpression()
        {
            errorLabel.Visible = false;
            // When _answered is true the previous answer was wrong and its solution is on screen;
            // this press only advances (the final else).
            if (_answered == false)
            {
                if (!TestMode)
                {
                    // Practice mode gives a final colour: green only for a full case-insensitive
                    // match, which StartsWith plus equal length amounts to; with "house" expected,
                    // "House" is green and "hous" is red.
                    String _answ = _testCollection.expresionsCol[_qNumber].text.ToLower();
                    bool hint = false;
                    if (_answ.StartsWith(_answerTextBox.Text, StringComparison.OrdinalIgnoreCase) && (_answ.Length == _answerTextBox.Text.Length))
                        hint = true;

                    if (hint)
                    {
                        _answerTextBox.ForeColor = Color.FromArgb(0, 192, 0);
                        _answerTextBox.BackColor = _passedBackColor;
                        answerPanel.BackColor = _passedBackColor;
                        tableLayoutPanel1.BackColor = _passedBackColor;
                    }
                    else
                    {
                        _answerTextBox.ForeColor = _errorFontColor;
                        _answerTextBox.BackColor = _errorBackColor;
                        answerPanel.BackColor = _errorBackColor;
                        tableLayoutPanel1.BackColor = _errorFontColor;
                    }
                }

                // The scoring check ignores case in both modes by lowercasing both sides.
                if (_answerTextBox.Text.ToLower() == _testCollection.expresionsCol[_qNumber].text.ToLower())
                {
                    _testCollErrors[_qNumber].TestError = true;
                    _testCollErrors[_qNumber].Ansver = _answerTextBox.Text;
                    // Advancing before scoring means CalculateScore receives the number of
                    // questions done, so 4 done with 1 error gives 75%.
                    _qNumber++;

                    if (_testCollection.expresionsCol.Count > _qNumber)
                    {
                        CalculateScore(_qNumber, _errCount, false);
                        Practice();
                    }
                    else
                    {
                        CalculateScore(_testCollection.expresionsCol.Count, _errCount, true);
                        EndOfPractice(false);
                    }
                }
                else
                {


                    // Wrong answer: the solution goes into hintTextBox, the error is counted and
                    // _qNumber already moves on, but the next question only appears on the
                    // following press.
                    _testCollErrors[_qNumber].TestError = false;
                    _testCollErrors[_qNumber].Ansver = _answerTextBox.Text;
                    hintTextBox.Text = _testCollection.expresionsCol[_qNumber].text;
                    hintTextBox.Height = 30;
                    hintTextBox.Visible = true;
                    _answered = true;
                    _errCount++;
                    _qNumber++;
                    errorLabel.Visible = true;


                    if (_testCollection.expresionsCol.Count > _qNumber)
                    {
                        CalculateScore(_qNumber, _errCount, false);
                    }
                    else
                    {
                        CalculateScore(_testCollection.expresionsCol.Count, _errCount, true);
                        // A wrong last answer ends the run with the solution and error label left
                        // visible.
                        EndOfPractice(true);
                    }
                }
            }
            else
            {
                Practice();
            }
        }

        /// <summary>
        /// Switches the question area to the finished state: hides the input, shows the end text
        /// and moves focus to goButton. _errorVisible keeps the last solution on screen. The end
        /// text follows the saved TestMode setting, not the TestMode property.
        /// </summary>
        private void EndOfPractice(bool _errorVisible)
        {
            bool _testM = false;

            if (WordsExcercise.Properties.Settings.Default.TestMode != null)
            {
                _testM = Convert.ToBoolean(WordsExcercise.Properties.Settings.Default.TestMode);
            }

            _questionLabel.Text = _testM ? LocRM.GetString("_endTest", System.Threading.Thread.CurrentThread.CurrentCulture) : LocRM.GetString("_endPractice", System.Threading.Thread.CurrentThread.CurrentCulture);
            goButton.Visible = false;
            _answerTextBox.Visible = false;
            answerPanel.Visible = false;
            hintTextBox.Visible = _errorVisible;
            errorLabel.Visible = _errorVisible;
            this.ActiveControl = goButton;
        }


        /// <summary>
        /// Updates the score panel from a question count and an error count. Rate = (questions −
        /// errors) / (questions / 100); 8 questions with 2 errors give 6 / 0.08 = 75, shown as
        /// "75%". The run passes when the saved passing rate (70 if unset) is at most the rate, so
        /// an equal rate passes. With 0 questions the double division yields NaN instead of
        /// throwing, and NaN never passes.
        /// </summary>
        private void CalculateScore(double _questionsCount, double _errorsCount, bool _endPractice)
        {
            try
            {
                double _passCount = _questionsCount - _errorsCount;
                double r = _questionsCount / 100;
                double _percentage = _passCount / r;
                string _percent = Math.Round(_percentage, 1).ToString();

                int _succes = 70;

                if (WordsExcercise.Properties.Settings.Default.DefaultSuccesQuestionCount != null)
                {
                    _succes = Convert.ToInt32(WordsExcercise.Properties.Settings.Default.DefaultSuccesQuestionCount);
                }


                string _result = (_succes <= _percentage) ? _passedText : _notPassedText;


                // The counter line uses _qNumber rather than _questionsCount, so it shows actual
                // progress even when OutlineResult passes the full count.
                label1.Text = _totalQuestionsText + _qNumber.ToString() + "/" + _testCollection.expresionsCol.Count.ToString();
                label2.Text = _passingRateText + _succes.ToString() + "%";
                label3.Text = _yourScore + _passCount.ToString();
                label4.Text = _yourRate + _percent + "%";

                // Only the final call shows the coloured pass/fail line and enlarges the panel to
                // fit it.
                if (_endPractice)
                {
                    label5.ForeColor = (_succes <= _percentage) ? Color.Green : Color.Red;
                    label5.Text = _resultText + _result;
                    label5.Visible = true;
                    groupBox2.Height = 95;
                    panel2.Height = 106;
                }
                else
                {
                    label5.Visible = false;
                    groupBox2.Height = 65;
                    panel2.Height = 76;
                }
                panel2.Visible = true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Calculate score: " + e.Message);
            }

        }

        /// <summary>
        /// Caps the request at the pool size and draws that many distinct indexes from [0, pool
        /// size): (10, 25) gives 10 indexes, (10, 4) gives 4, (-1, 25) gives 25, and a pool of 0
        /// gives an empty array.
        /// </summary>
        private int[] GetQuestionArray(int _questionCount, int _dictionaryCount)
        {
            int count = 0;

            if (_questionCount != -1)
            {
                count = (_dictionaryCount <= _questionCount) ? _dictionaryCount : _questionCount;
            }
            else
            {
                count = _dictionaryCount;
            }

            return GetRandomNumberTest(count, 0, _dictionaryCount, true);
        }


        /// <summary>
        /// Returns count values in [minValue, maxValue). With norepeat the values are distinct and
        /// the loop draws until it finds an unused one, so it ends only when count &lt;= maxValue -
        /// minValue. GetQuestionArray keeps that bound.
        /// </summary>
        int[] GetRandomNumberTest(int count, int minValue, int maxValue, bool norepeat)
        {
            // The seed mixes a TickCount-seeded value with DateTime ticks and keeps the low 16
            // bits, so it is one of 65,536 seeds.
            int rn = new Random(Environment.TickCount).Next(1, 1000000);
            Random rand = new Random(((int)DateTime.Now.Ticks + rn) & 0xFFFF);

            int[] array = new int[count];
            int i = 0;

            // -1 marks an empty slot; it cannot clash with a drawn value because draws start at
            // minValue, which GetQuestionArray passes as 0.
            for (i = 0; i < array.Length; i++)
            {
                array[i] = -1;
            }

            if (norepeat)
            {
                int randomNumber = 0;
                int _index = 0;

                // A repeated draw is simply drawn again: count 3 over [0, 5) with draws 2, 2, 4, 0
                // gives [2, 4, 0]. As count nears the range size, the last slots need more
                // retries.
                while (_index < count)
                {
                    randomNumber = rand.Next(minValue, maxValue);

                    if (!IsExists(array, randomNumber, maxValue))
                    {
                        array[_index] = randomNumber;
                        _index++;
                    }
                }
            }
            else
            {
                // Without norepeat the values may repeat.
                for (i = 0; i < count; i++)
                {
                    array[i] = rand.Next(minValue, maxValue);
                }
            }

            return array;
        }

        int[] GetFisher_YatesShuffle(int count, int minValue, int maxValue)
        {
            Random rnd = new Random();

            int[] b = new int[count];
            // // radnomizuje  rady
            for (int j = 0; j < count - 2; j++)
            {
                int k = rnd.Next(0, count - 1);
                int temp = b[j];
                b[j] = k;
            }
            foreach (int i in b)
            {
            }

            return b;
        }

        /// <summary>
        /// Linear scan of the whole array; returns true at the first element equal to number.
        /// </summary>
        private bool IsExists(int[] array, int number, int count)
        {
            bool res = false;

            for (int i = 0; i < array.Length; i++)
            {
                if (array[i] == number)
                {
                    res = true;
                    break;
                }

            }
            return res;
        }

        /// <summary>
        /// Starts a test straight from the saved settings. A non-empty DefaultDictionaries wins
        /// over the group and dictionary indexes. A dictionary index past the end of the group
        /// falls back to the group's first dictionary; a group with no dictionary gives no name,
        /// and GenerateTest reports the error.
        /// </summary>
        private void NewQuickTest()
        {

            // Defaults used when a setting is null: 10 questions, passing rate 75, test mode on,
            // group and dictionary index 0.
            int _questionCount = 10;
            string _groupName = "";
            string _dictName = "";
           
            String[] dict = null;

            if (WordsExcercise.Properties.Settings.Default.DefaultQuestionCount != null)
            {
                _questionCount = Convert.ToInt32(WordsExcercise.Properties.Settings.Default.DefaultQuestionCount);
            }

            bool _useWholeDictionary = false;

            if (WordsExcercise.Properties.Settings.Default.UseWholeDic != null)
            {
                _useWholeDictionary = Convert.ToBoolean(WordsExcercise.Properties.Settings.Default.UseWholeDic);
            }

            int _succes = 75;

            if (WordsExcercise.Properties.Settings.Default.DefaultSuccesQuestionCount != null)
            {
                _succes = Convert.ToInt32(WordsExcercise.Properties.Settings.Default.DefaultSuccesQuestionCount);
            }

            bool _testMode = true;

            if (WordsExcercise.Properties.Settings.Default.TestMode != null)
            {
                _testMode = Convert.ToBoolean(WordsExcercise.Properties.Settings.Default.TestMode);
            }

            int _defaultGroupId = 0;

            if (WordsExcercise.Properties.Settings.Default.DefaultGroupNumber != null)
            {
                _defaultGroupId = Convert.ToInt32(WordsExcercise.Properties.Settings.Default.DefaultGroupNumber);
            }

            int _defaultDictionaryId = 0;

            if (WordsExcercise.Properties.Settings.Default.DefaultDictionaryNumber != null)
            {
                // A negative saved dictionary number leaves the index at 0.
                if (Convert.ToInt32(WordsExcercise.Properties.Settings.Default.DefaultDictionaryNumber) > -1)
                {
                    _defaultDictionaryId = Convert.ToInt32(WordsExcercise.Properties.Settings.Default.DefaultDictionaryNumber);
                }
            }

            if (WordsExcercise.Properties.Settings.Default.DefaultDictionaries != null && WordsExcercise.Properties.Settings.Default.DefaultDictionaries != "")
            {
                // The list is split and rejoined with ';', giving the same names that GenerateTest
                // splits again; they are looked up in the folder of the group chosen below.
                dict = WordsExcercise.Properties.Settings.Default.DefaultDictionaries.Split(';');                

                for (int i = 0; i < dict.Length; i++)
                {
                    _dictName += (dict.Length == (i + 1)) ? dict[i] : dict[i] + ";";
                }

            }
            else
            {
                WordGroup group = (DictGroups.Count > _defaultGroupId) ? DictGroups[_defaultGroupId] : null;

                if (group != null && group.DictNames.Count > 0)
                {
                    _dictName = (group.DictNames.Count > _defaultDictionaryId) ? group.DictNames[_defaultDictionaryId] : group.DictNames[0];
                }
            }

            // An out-of-range group index falls back to the first group, so at least one group
            // must be loaded for this indexing to succeed.
            _groupName = (DictGroups.Count > _defaultGroupId) ? DictGroups[_defaultGroupId].GroupName : DictGroups[0].GroupName;


            bool onlyProblemWords = false;

            if (WordsExcercise.Properties.Settings.Default.UseProblemWords != null)
            {
                onlyProblemWords = Convert.ToBoolean(WordsExcercise.Properties.Settings.Default.UseProblemWords);
            }

            bool randomInGroups = false;

            if (WordsExcercise.Properties.Settings.Default.RandomInGroups != null)
            {
                randomInGroups = Convert.ToBoolean(WordsExcercise.Properties.Settings.Default.RandomInGroups);
            }

            bool onlyImportantWords = false;

            if (WordsExcercise.Properties.Settings.Default.UseImportantWords != null)
            {
                onlyImportantWords = Convert.ToBoolean(WordsExcercise.Properties.Settings.Default.UseImportantWords);
            }

            
            // -1 tells GetQuestionArray to use every word in the pool.
            _questionCount = (_useWholeDictionary) ? -1 : _questionCount;

            GenerateTest(_groupName, _dictName, _questionCount, _succes, _testMode, onlyProblemWords, randomInGroups, onlyImportantWords);
        }


        /// <summary>
        /// Practice mode only: the hint is the dictionary hint and the item hint joined by a dashed
        /// line, or whichever of the two exists, and an empty result disables the hint button. In
        /// test mode the button is disabled and _hint keeps its previous value, which ShowHint
        /// cannot reach because Ctrl+H checks the button first.
        /// </summary>
        private void SetHint()
        {
            if (!TestMode)
            {
                string hint = "";

                if (_testCollection.expresionsCol[_qNumber].expressionHint != null)
                {
                    if (_testCollection.dictionaryHint != "" && _testCollection.dictionaryHint != null && _testCollection.dictionaryHint != string.Empty)
                    {
                        hint = _testCollection.dictionaryHint + "\n----------------------------------------------------------------------------------------------------\n" + _testCollection.expresionsCol[_qNumber].expressionHint;
                    }
                    else
                    {
                        hint = _testCollection.expresionsCol[_qNumber].expressionHint;
                    }
                }
                else
                {
                    if (_testCollection.dictionaryHint != null)
                    {
                        hint = _testCollection.dictionaryHint;
                    }
                }

                _hint = hint;

                hintButton.Enabled = (hint != string.Empty) ? true : false;
            }
            else
            {
                hintButton.Enabled = false;
            }
        }


        /// <summary>
        /// Saves mode, window size and language as strings; the constructor and Form1_Load read
        /// them back on the next start. Both exit paths, the menu item and button3, call Close and
        /// so pass through here.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            WordsExcercise.Properties.Settings.Default.TestMode = TestMode.ToString();


            WordsExcercise.Properties.Settings.Default.FormHeight = this.Height.ToString();

            WordsExcercise.Properties.Settings.Default.FormWidth = this.Width.ToString();

            WordsExcercise.Properties.Settings.Default.ApLang = _language;

            

            WordsExcercise.Properties.Settings.Default.Save();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 a = new AboutBox1();
            a.ShowDialog();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The guide receives this form; focus returns to the answer box after the modal dialog
            // closes.
            GuideForm _form = new GuideForm(this);
            _form.ShowDialog();
            this.ActiveControl = _answerTextBox;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            NewQuickTest();
        }

        private void button9_Click(object sender, EventArgs e)
        {

            CheckExpression();
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter submits the answer; marking it handled keeps the character out of the text
            // box.
            if (e.KeyChar == '\r')
            {
                CheckExpression();
                e.Handled = true;
            }
        }


        /// <summary>
        /// Live feedback while typing in practice mode: the text stays green while it is a
        /// case-insensitive prefix of the answer, such as "Ho" for "house", and any other text,
        /// including text longer than the answer, turns red. The label then shows the characters
        /// still missing, 3 for "ho", and hides when none remain.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (!TestMode)
            {
                TextBox _tBox = (TextBox)sender;

                String _ansver = _testCollection.expresionsCol[_qNumber].text.ToLower();
                if (_ansver.StartsWith(_tBox.Text, StringComparison.OrdinalIgnoreCase))
                {
                    _tBox.ForeColor = _passedFontColor;
                    _tBox.BackColor = _passedBackColor;
                    answerPanel.BackColor = _passedBackColor;
                    tableLayoutPanel1.BackColor = _passedBackColor;
                }
                else
                {
                    _tBox.ForeColor = _errorFontColor;
                    _tBox.BackColor = _errorBackColor;
                    answerPanel.BackColor = _errorBackColor;
                    tableLayoutPanel1.BackColor = _errorFontColor;
                }

                int charsCount = _ansver.Length - _tBox.Text.Length;

                charsLabel.Visible = charsCount > 0 ? true : false;

                if (_language == "en")
                {
                    charsLabel.Text = charsCount.ToString() + " chars";
                }
                else
                {
                    charsLabel.Text = Znak(charsCount);
                }
            }
            else
            {
                // Test mode gives no feedback: the label stays hidden and the text keeps the
                // standard colour.
                TextBox _tBox = (TextBox)sender;
                charsLabel.Visible = false;
                _tBox.ForeColor = _standardFontColor;
            }

        }

        /// <summary>
        /// Picks the noun form by count: below 2 (including 0 and negative values) "znak", 2 to 4
        /// "znaky", 5 and up "znakov"; 3 gives "3 znaky".
        /// </summary>
        private string Znak(int _count)
        {
            if (_count < 2)
            {
                return _count.ToString() + " znak";
            }
            else if (_count > 1 && _count < 5)
            {
                return _count.ToString() + " znaky";
            }
            else if (_count > 4)
            {
                return _count.ToString() + " znakov";
            }
            else
            {
                return "";
            }
        }


        private void button6_Click(object sender, EventArgs e)
        {
            // Skips the summary while the collection's list has not been filled.
            if (_testCollection.expresionsCol != null)
            {
                OutlineResult();
            }


        }

        /// <summary>
        /// Ends the current run at once and scores it over all questions, counting every record
        /// whose TestError is false (wrong or never answered); 10 questions with 6 correct gives
        /// 40%. It then opens SummaryForm with the test and its records.
        /// </summary>
        private void OutlineResult()
        {
            CalculateScore(_testCollection.expresionsCol.Count, (from er in _testCollErrors
                                                                  where er.TestError == false
                                                                  select er).Count(), true);

            EndOfPractice(false);

            try
            {
                // The group and dictionary names passed to the summary come from the saved
                // settings, not from the arguments the current test was generated with.
                int _defaultGroupId = 0;

                if (WordsExcercise.Properties.Settings.Default.DefaultGroupNumber != null)
                {
                    _defaultGroupId = Convert.ToInt32(WordsExcercise.Properties.Settings.Default.DefaultGroupNumber);
                }


                int _defaultDictionaryId = 0;

                if (WordsExcercise.Properties.Settings.Default.DefaultDictionaryNumber != null && Convert.ToInt32(WordsExcercise.Properties.Settings.Default.DefaultDictionaryNumber) > -1)
                {
                    _defaultDictionaryId = Convert.ToInt32(WordsExcercise.Properties.Settings.Default.DefaultDictionaryNumber);
                }


                string _groupName = "";
                string _dictName = "";

                _groupName = (DictGroups.Count > _defaultGroupId) ? DictGroups[_defaultGroupId].GroupName : DictGroups[0].GroupName;

                WordGroup group = (DictGroups.Count > _defaultGroupId) ? DictGroups[_defaultGroupId] : null;



                if (WordsExcercise.Properties.Settings.Default.DefaultDictionaries != null && WordsExcercise.Properties.Settings.Default.DefaultDictionaries != "")
                {
                    _dictName = WordsExcercise.Properties.Settings.Default.DefaultDictionaries;                    
                }
                else
                {
                    // With no DefaultDictionaries and an out-of-range group index, group is null
                    // here; that and any other failure go to the catch, which saves the test to
                    // OutlineResult.xml through SaveLog before showing the message.
                    _dictName = (group.DictNames.Count > _defaultDictionaryId) ? group.DictNames[_defaultDictionaryId] : group.DictNames[0];
                }



                SummaryForm s = new SummaryForm(_testCollection, _testCollErrors, _groupName, _dictName);
                s.ShowDialog();

            }
            catch (Exception ex)
            {
                SaveLog(_testCollection, "OutlineResult");
                MessageBox.Show("OutlineResult :" + ex.Message);
            }

        }


        private void hintButton_Click(object sender, EventArgs e)
        {
            ShowHint();
        }

        /// <summary>
        /// Sizes hintTextBox at 18 pixels per line before showing _hint: lines are counted by '\n',
        /// and a single line longer than 75 characters counts as two. A dictionary hint, the dashed
        /// line and an item hint make 3 lines, 54 pixels; one short line gets 25. Focus goes back
        /// to the answer box in every case.
        /// </summary>
        private void ShowHint()
        {
            if (_hint != "" && _hint != null)
            {
                int lineCount = 1;
                for (int i = 0; i < _hint.Length; i++)
                    if (_hint[i] == '\n') lineCount++;

                if (lineCount > 1)
                {
                    hintTextBox.Height = 18 * lineCount;
                }
                else
                {
                    if (_hint.Length > 75) lineCount++;

                    if (lineCount > 1)
                    {
                        hintTextBox.Height = 18 * lineCount;
                    }
                    else
                    {
                        hintTextBox.Height = 25;
                    }
                }

                hintTextBox.Text = _hint;
                hintTextBox.Visible = true;
            }

            this.ActiveControl = _answerTextBox;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Closing raises Form1_FormClosing, which saves the settings.
            this.Close();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void newTestGuideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GuideForm _form = new GuideForm(this);
            _form.ShowDialog();
            this.ActiveControl = _answerTextBox;
        }

        private void quickTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewQuickTest();
        }

        private void checkErrorsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (_testCollection.expresionsCol != null)
            {
                OutlineResult();
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // WordsEditForm receives this form; verbsEditorToolStripMenuItem_Click opens the same
            // editor the same way.
            WordsEditForm form = new WordsEditForm(this);
            form.ShowDialog();
            this.ActiveControl = _answerTextBox;
        }

        private void manualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the same help file that helpProvider1 uses, at its table of contents.
            Help.ShowHelp(this, helpPath + "\\Help_SK\\VW_SK_HELP.chm", HelpNavigator.TableOfContents, "about");
        }

        private void verbsEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WordsEditForm form = new WordsEditForm(this);
            form.ShowDialog();
            this.ActiveControl = _answerTextBox;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Opens a non-modal ReportForm for the current test with 1 as its first argument;
            // button7_Click passes 3.
            ReportForm form = new ReportForm(1, _testCollection);
            form.Show();
        }

        private void QuestionLabel_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches this thread's cultures and _language, but the strings already loaded and the
        /// chosen LocRM stay as they are, so the new language shows after a restart, when the
        /// constructor reads the saved ApLang. If the user answers No, FormClosing still saves the
        /// choice for the next start.
        /// </summary>
        private void slovakToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("sk-SK");
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("sk-SK");
            _language = "sk-SK";


            if (MessageBox.Show(LocRM.GetString("_restart", System.Threading.Thread.CurrentThread.CurrentCulture), "Info", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Application.Restart();
            }
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the Slovak item but with "en", the exact value the constructor, Practice and
            // textBox1_TextChanged compare against.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en");
            _language = "en";


            if (MessageBox.Show(LocRM.GetString("_restart", System.Threading.Thread.CurrentThread.CurrentCulture), "Info", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Application.Restart();
            }
        }

        private void tableLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            // SearchForm is given no reference to this form; focus returns to the answer box after
            // it closes.
            SearchForm form = new SearchForm();
            form.ShowDialog();
            this.ActiveControl = _answerTextBox;
        }

        private void button7_Click(object sender, EventArgs e)
        {
            ReportForm form = new ReportForm(3, _testCollection);
            form.Show();
        }


    }
}
