/*
 * Checks how the words form starts and how it builds, runs and reports tests. Groups and
 * dictionaries are found from the copied sample data. Tests are made through the guide dialog or
 * the quick-test button from the saved settings, then answered through the answer box and
 * goButton. The tests read the form's labels, hint box and report grid as the outcome.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WordsExcercise;
using Xunit;

namespace VerbsWords.Tests
{
    public class WordsTestTests : UiTest
    {
        /// <summary>
        /// FindIndex gives -1 when no group has that name, and the tests store the result as the
        /// saved group number.
        /// </summary>
        static int GroupIndex(Form1 form, string group)
        {
            return form.DictGroups.FindIndex(g => g.GroupName == group);
        }

        /// <summary>
        /// Answers the current question right or wrong through the answer box and the Go button.
        /// </summary>
        static void Answer(Form1 form, bool right)
        {
            // _qNumber is the index of the question on screen, so the right text is taken from the
            // collection at that position.
            int question = Field<int>(form, "_qNumber");
            Field<TextBox>(form, "AnswerTextBox").Text = right ? form._testCollection.expresionsCol[question].text : "wrong";
            Click(form, "goButton");
        }

        [Fact]
        public void StartCopiesTheSampleDictionariesAndFindsTheGroups()
        {
            var form = Start(new Form1());

            // Sorting the names keeps the check independent of the order in which folders are
            // listed.
            Assert.Equal(new[] { "Basics", "Home", "Travel" }, form.DictGroups.Select(g => g.GroupName).OrderBy(n => n));
            Assert.Equal(new[] { "animals.xml", "colours.xml" }, form.DictGroups.Single(g => g.GroupName == "Basics").DictNames.OrderBy(n => n));
            Assert.True(File.Exists(Path.Combine(WordsData, "Travel", "airport.xml")));
        }

        [Fact]
        public void StartWithoutTheBackupFolderReportsTheMissingData()
        {
            // The working directory is swapped for the temp folder so the data is not found, and
            // it is restored in finally so later tests run from the right place.
            string workDir = Directory.GetCurrentDirectory();
            // Messages are gathered before Start because the missing data is reported while the
            // form starts.
            var messages = AnswerMessages(DialogResult.OK);
            try
            {
                Directory.SetCurrentDirectory(Path.GetTempPath());
                var form = Start(new Form1());
                // Pending window messages are processed so that a message raised during start-up
                // is shown before the assertions.
                Application.DoEvents();

                Assert.Empty(form.DictGroups);
            }
            finally
            {
                Directory.SetCurrentDirectory(workDir);
            }
            Assert.Equal(new[] { "I can not find the data directory of this application." }, messages);
        }

        [Fact]
        public void GuideSavesTheChoicesAndMakesATestFromTheChosenDictionaries()
        {
            var form = Start(new Form1());
            // The guide handler is set up before button1 is clicked; it picks both Basics
            // dictionaries, eight questions and practice mode.
            OnDialog<GuideForm>(guide =>
            {
                Select(Field<ComboBox>(guide, "groupComboBox"), "Basics");
                var dictionaries = Field<ListBox>(guide, "dictListBox");
                dictionaries.SetSelected(0, true);
                dictionaries.SetSelected(1, true);
                Field<NumericUpDown>(guide, "countNumericUpDown").Value = 8;
                Field<RadioButton>(guide, "practiceRadioButton").Checked = true;
                Click(guide, "okButton");
            });

            Click(form, "button1");

            // Every Basics dictionary was selected, so the saved list equals all its names joined
            // with ';'.
            string joined = string.Join(";", form.DictGroups[GroupIndex(form, "Basics")].DictNames);
            Assert.Equal(GroupIndex(form, "Basics").ToString(), WordsSettings["DefaultGroupNumber"]);
            Assert.Equal(joined, WordsSettings["DefaultDictionaries"]);
            Assert.Equal("8", WordsSettings["DefaultQuestionCount"]);
            // The practice radio button is saved as TestMode False.
            Assert.Equal("False", WordsSettings["TestMode"]);

            var words = form._testCollection.expresionsCol;
            Assert.Equal(8, words.Count);
            Assert.All(words, w => Assert.Contains(Path.GetFileName(w.fPath), joined.Split(';')));
            // Words of two dictionaries are numbered anew, so their ids do not repeat.
            Assert.Equal(8, words.Select(w => w.id).Distinct().Count());
            Assert.False(form.TestMode);
        }

        [Fact]
        public void QuickTestUsesTheSavedGroupAndDictionaryAndCapsTheCount()
        {
            var form = Start(new Form1());
            WordsSettings["DefaultGroupNumber"] = GroupIndex(form, "Home").ToString();
            WordsSettings["DefaultQuestionCount"] = "10";

            Click(form, "button4");

            var words = form._testCollection.expresionsCol;
            // Ten questions are asked for but kitchen.xml has six words, so the count is capped at
            // six and no word repeats.
            Assert.Equal(6, words.Count);
            Assert.Equal(6, words.Select(w => w.text).Distinct().Count());
            Assert.All(words, w => Assert.Equal("kitchen.xml", Path.GetFileName(w.fPath)));
            // The expected caption ends in two spaces.
            Assert.Equal("Test - dictionary: kitchen  ", Field<GroupBox>(form, "testGroupBox").Text);

            // A saved group that has no dictionary is reported, not a crash.
            Directory.CreateDirectory(Path.Combine(WordsData, "Food"));
            // Food is created after the first Start, so only this second form lists it, and -1
            // chooses no dictionary in that empty group.
            var next = Start(new Form1());
            WordsSettings["DefaultGroupNumber"] = GroupIndex(next, "Food").ToString();
            WordsSettings["DefaultDictionaryNumber"] = "-1";
            var messages = AnswerMessages(DialogResult.OK);
            Click(next, "button4");
            Application.DoEvents();
            // The empty group yields exactly one message.
            Assert.Single(messages);
        }

        [Fact]
        public void AnsweringATestToTheEndShowsTheScoreAndThePass()
        {
            var form = Start(new Form1());
            WordsSettings["DefaultGroupNumber"] = GroupIndex(form, "Travel").ToString();
            Click(form, "button4");

            // Five right and one wrong give 5 of 6, which is 83.33% and is shown to one decimal as
            // 83.3%, still a pass.
            for (int i = 0; i < 5; i++)
            {
                Answer(form, true);
            }
            Answer(form, false);

            Assert.Equal("Your score: 5", Field<Label>(form, "label3").Text);
            Assert.Equal("Your rate: 83.3%", Field<Label>(form, "label4").Text);
            Assert.Equal("Result: Congratulations! You passed.", Field<Label>(form, "label5").Text);
            Assert.Equal("End of the test.", Field<Label>(form, "QuestionLabel").Text);
            // Once the last question is answered, goButton is hidden.
            Assert.False(Field<Button>(form, "goButton").Visible);
        }

        [Fact]
        public void PracticeShowsColoursTheHintAndTheRightAnswerAndFailsBelowTheRate()
        {
            var form = Start(new Form1());
            WordsSettings["DefaultGroupNumber"] = GroupIndex(form, "Travel").ToString();
            // Two practice questions let one wrong and one right answer make 50%, which does not
            // pass.
            WordsSettings["DefaultQuestionCount"] = "2";
            WordsSettings["TestMode"] = "False";
            Click(form, "button4");
            var box = Field<TextBox>(form, "AnswerTextBox");
            var chars = Field<Label>(form, "charsLabel");
            string answer = form._testCollection.expresionsCol[0].text;

            // A correct first letter turns the text green and leaves answer.Length - 1 chars to
            // type; a '#' that does not match turns it red.
            box.Text = answer.Substring(0, 1);
            Assert.Equal(System.Drawing.Color.FromArgb(0, 192, 0), box.ForeColor);
            Assert.Equal((answer.Length - 1) + " chars", chars.Text);
            box.Text = "#";
            Assert.Equal(System.Drawing.Color.Red, box.ForeColor);

            Assert.True(Field<Button>(form, "hintButton").Enabled);
            Click(form, "hintButton");
            var hint = Field<RichTextBox>(form, "hintTextBox");
            Assert.True(hint.Visible);
            // The hint is a fixed first line, a rule of 100 dashes and then the word's own hint.
            Assert.Equal("Words you need at the airport.\n" + new string('-', 100) + "\n" + form._testCollection.expresionsCol[0].expressionHint, hint.Text);

            // After a wrong answer the hint box shows the right answer and the error label
            // appears.
            Answer(form, false);
            Assert.Equal(answer, hint.Text);
            Assert.True(Field<Label>(form, "errorLabel").Visible);

            // Go is clicked once more to leave the wrong answer before the second question is
            // answered right.
            Click(form, "goButton");
            Answer(form, true);
            Assert.Equal("Result: Sorry! You did not pass.", Field<Label>(form, "label5").Text);
        }

        [Fact]
        public void ReportOfTheTestListsItsWords()
        {
            var form = Start(new Form1());
            WordsSettings["DefaultQuestionCount"] = "3";
            Click(form, "button4");

            // button5 opens the report of the current test, whose first column lists the words in
            // the test's order.
            Click(form, "button5");

            var report = Application.OpenForms.OfType<ReportForm>().Single();
            Assert.Equal("Report of the test", report.Text);
            var grid = Field<DataGridView>(report, "dataGridView1");
            Assert.Equal(form._testCollection.expresionsCol.Select(w => w.text), grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
        }
    }
}
