/*
 * Gives the UI tests of both programs a fresh first-run state and helpers that drive their
 * WinForms forms on the test's own thread. The constructor deletes the data folder and every
 * user.config under the home folder, reloads both programs' settings so their defaults return, and
 * fixes the culture to English. Controls are private designer fields, so the helpers reach them by
 * name through reflection. A modal dialog or message box blocks the click that opens it, so
 * OnDialog and AnswerMessages must be called before that click: they arm timers that tick inside
 * the modal loop. Dispose releases those timers and every open form.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VerbsWords.Tests
{
    /// <summary>
    /// Each test starts as a first run: no data folder under the home folder, the settings at their
    /// defaults and the forms of the test closed at its end. HOME must be a temporary folder.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        /// <summary>
        /// The constructor deletes files below this folder, so it first has to pass the temp-path
        /// check.
        /// </summary>
        protected static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        /// <summary>
        /// The tests read the programs' saved files here, and the constructor deletes the common
        /// parent of both folders before each test.
        /// </summary>
        protected static readonly string WordsData = Path.Combine(Home, "Werbs&WordsData", "WordsExcerciseData");
        protected static readonly string VerbsData = Path.Combine(Home, "Werbs&WordsData", "VerbsTestData");

        /// <summary>
        /// Every timer made by NewTimer is kept here so that Dispose can release it and none keeps
        /// ticking into the next test.
        /// </summary>
        readonly List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();

        protected UiTest()
        {
            // TrimEnd drops the trailing separator, so with a temp path of "/tmp/" both "/tmp" and
            // "/tmp/x" pass.
            Assert.True(Home.StartsWith(Path.GetTempPath().TrimEnd('/')), "Run the tests with HOME set to a temporary folder, not " + Home);
            // With no data folder, each program starts as it does on its first run.
            if (Directory.Exists(Path.Combine(Home, "Werbs&WordsData")))
            {
                Directory.Delete(Path.Combine(Home, "Werbs&WordsData"), true);
            }
            // The settings file lies some folders below Home, so the search covers all of them.
            foreach (string config in Directory.GetFiles(Home, "user.config", SearchOption.AllDirectories))
            {
                File.Delete(config);
            }
            // The Default instances are static and outlive a test; Reload drops the values held in
            // memory and, with no file left, brings back the defaults.
            Settings(typeof(WordsExcercise.Form1)).Reload();
            Settings(typeof(VerbsTest.Form1)).Reload();
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
        }

        /// <summary>
        /// Timers go first, so no tick acts on a form that is being disposed; ToArray copies the
        /// list because each disposed form leaves Application.OpenForms.
        /// </summary>
        public void Dispose()
        {
            foreach (var timer in timers)
            {
                timer.Dispose();
            }
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Dispose();
            }
        }

        protected static ApplicationSettingsBase Settings(Type programType)
        {
            // Each program has its own Properties.Settings class, so it is found in that program's
            // assembly by namespace and its static Default is read.
            Type settings = programType.Assembly.GetType(programType.Namespace + ".Properties.Settings");
            return (ApplicationSettingsBase)settings.GetProperty("Default", BindingFlags.Static | BindingFlags.Public).GetValue(null);
        }

        protected static ApplicationSettingsBase WordsSettings
        {
            get { return Settings(typeof(WordsExcercise.Form1)); }
        }

        protected static T Field<T>(object owner, string name)
        {
            // Only fields declared on the object's own type are found; a wrong name gives a null
            // FieldInfo and so a NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        protected static void Click(object form, string button)
        {
            // Menu items are ToolStripItems and anything else is taken for a Button; PerformClick
            // runs the handlers at once, so a handler that opens a modal dialog returns only when
            // it closes.
            object control = Field<object>(form, button);
            if (control is ToolStripItem)
            {
                ((ToolStripItem)control).PerformClick();
            }
            else
            {
                ((Button)control).PerformClick();
            }
        }

        /// <summary>
        /// Shows the form as the program's start does and lets its Load run.
        /// </summary>
        protected static T Start<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs the action on the first visible T once a modal loop has shown it.
        /// </summary>
        protected void OnDialog<T>(Action<T> act) where T : Form
        {
            var timer = NewTimer();
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    // The timer stops before the action, because the action may pump messages
                    // itself and would otherwise run again on the same dialog.
                    timer.Stop();
                    act(form);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Answers every message box with the given result and collects the messages.
        /// </summary>
        protected List<string> AnswerMessages(DialogResult answer)
        {
            // The list fills as boxes appear, so callers read it after their clicks return; this
            // timer never stops and keeps answering until the test ends.
            var texts = new List<string>();
            var timer = NewTimer();
            timer.Tick += (s, e) =>
            {
                // A message box here is a form of type MessageBoxForm whose private field
                // msgbox_text holds its text; setting DialogResult before Close makes the blocked
                // call return that answer.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    texts.Add(Field<string>(box, "msgbox_text"));
                    box.DialogResult = answer;
                    box.Close();
                }
            };
            timer.Start();
            return texts;
        }

        System.Windows.Forms.Timer NewTimer()
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timers.Add(timer);
            return timer;
        }

        protected static T ReadXml<T>(params string[] path)
        {
            using (var stream = File.OpenRead(Path.Combine(path)))
            {
                // This reads what the program wrote to disk, not its objects in memory.
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        /// <summary>
        /// A left click on the header of the named column, as the grid raises it.
        /// </summary>
        protected static void ClickHeader(DataGridView grid, string column)
        {
            // The method is protected, so it is invoked by reflection; row index -1 marks the
            // header, as a real header click does.
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] {
                new DataGridViewCellMouseEventArgs(grid.Columns[column].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
        }

        protected static void Select(ComboBox box, string item)
        {
            // A missing item gives IndexOf -1, which clears the selection instead of failing.
            box.SelectedIndex = box.Items.IndexOf(item);
        }
    }
}
