/*
 * Runs the words form through whole tests and then its summary dialog, checking that marks chosen
 * there are written back to the XML dictionary files and shape later tests. Each test starts a
 * form, writes the settings it needs and starts a test with button4. It then answers questions
 * through the answer box and goButton. Mark fills the summary's two combo boxes, and the results
 * are read from the gathered message texts and from the dictionary files on disk.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WordsExcercise;
using Xunit;

namespace VerbsWords.Tests
{
    public class WordsSummaryTests : UiTest
    {
        /// <summary>
        /// In the summary, ticks the failed (1) or passed (2) rows and writes the mark of the given
        /// index to the dictionary files.
        /// </summary>
        void Mark(Form1 form, int tick, int mark)
        {
            // The summary handler is set up before button6 is clicked, so it is in place when that
            // click brings the summary up.
            OnDialog<SummaryForm>(summary =>
            {
                Field<ComboBox>(summary, "comboBox1").SelectedIndex = tick;
                Field<ComboBox>(summary, "comboBox2").SelectedIndex = mark;
                Click(summary, "button2");
                Click(summary, "button1");
            });
            Click(form, "button6");
        }

        [Fact]
        public void MarksOfTheSummaryAreWrittenToTheDictionaryAndChooseTheProblemWords()
        {
            var form = Start(new Form1());
            // The settings are written after Start, so they shape the test that button4 builds
            // rather than the form's start-up.
            WordsSettings["DefaultGroupNumber"] = form.DictGroups.FindIndex(g => g.GroupName == "Basics").ToString();
            WordsSettings["DefaultDictionaryNumber"] = form.DictGroups.Single(g => g.GroupName == "Basics").DictNames.IndexOf("animals.xml").ToString();
            WordsSettings["UseWholeDic"] = "True";
            Click(form, "button4");
            var failed = new List<string>();
            // Even indexes are answered right and odd ones wrong, so of six words the three at 1,
            // 3 and 5 end up in failed.
            for (int i = 0; i < 6; i++)
            {
                var word = form._testCollection.expresionsCol[i];
                bool right = i % 2 == 0;
                if (!right)
                {
                    failed.Add(word.text);
                }
                Field<TextBox>(form, "AnswerTextBox").Text = right ? word.text : "wrong";
                Click(form, "goButton");
                // A wrong answer takes a second Go to move on, but the sixth and last word gets no
                // second click.
                if (!right && i < 5)
                {
                    Click(form, "goButton");
                }
            }
            // Messages shown from here on are gathered in messages, which the assertions below
            // read.
            var messages = AnswerMessages(DialogResult.OK);

            // Mark index 0 applied to the failed rows gives the first expected message, and index
            // 1 applied to the passed rows gives the second.
            Mark(form, 1, 0);
            Mark(form, 2, 1);

            Assert.Equal(new[] { "3 words or sentences marked as problem words", "3 words or sentences marked as not problem words" }, messages);
            var animals = ReadXml<expresionsCollection>(WordsData, "Basics", "animals.xml").expresionsCol;
            // Only the three failed words carry fail in animals.xml; sorting both sides makes the
            // order irrelevant.
            Assert.Equal(failed.OrderBy(t => t), animals.Where(w => w.fail).Select(w => w.text).OrderBy(t => t));

            // With UseProblemWords a new test holds exactly the words that were marked as
            // problems.
            WordsSettings["UseProblemWords"] = "True";
            Click(form, "button4");
            Assert.Equal(failed.OrderBy(t => t), form._testCollection.expresionsCol.Select(w => w.text).OrderBy(t => t));
        }

        [Fact]
        public void CheckErrorsFromTheMenuBeforeATestOpensNoSummary()
        {
            var form = Start(new Form1());

            // No test has been started, so there is nothing to summarise and the menu entry must
            // leave no SummaryForm open.
            Click(form, "checkErrorsToolStripMenuItem1");

            Assert.Empty(Application.OpenForms.OfType<SummaryForm>());
        }

        [Fact]
        public void MarkWithoutAChosenMarkAsksForOne()
        {
            var form = Start(new Form1());
            Click(form, "button4");
            var messages = AnswerMessages(DialogResult.OK);

            // Mark index -1 leaves the mark box empty, which yields only the prompt and no marking
            // message.
            Mark(form, 1, -1);

            Assert.Equal(new[] { "Choose a mark first." }, messages);
        }

        [Fact]
        public void RandomWordsOfAGroupAreMarkedInTheirOwnFiles()
        {
            var form = Start(new Form1());
            WordsSettings["DefaultGroupNumber"] = form.DictGroups.FindIndex(g => g.GroupName == "Basics").ToString();
            WordsSettings["RandomInGroups"] = "True";
            WordsSettings["UseWholeDic"] = "True";
            Click(form, "button4");
            // With RandomInGroups and UseWholeDic the test draws on both Basics dictionaries,
            // giving all 12 of their words.
            Assert.Equal(12, form._testCollection.expresionsCol.Count);
            // A dictionary with an unclosed root is added to the group only after the test is
            // built, and marking must still write the 12 words to their own files.
            File.WriteAllText(Path.Combine(WordsData, "Basics", "broken.xml"), "<expresionsCollection>");
            var messages = AnswerMessages(DialogResult.OK);

            Mark(form, 1, 2);

            // The trailing space is part of the expected text.
            Assert.Equal("12 words or sentences marked as 'important word' ", messages.Last());
            Assert.All(ReadXml<expresionsCollection>(WordsData, "Basics", "animals.xml").expresionsCol, w => Assert.True(w.important));
            Assert.All(ReadXml<expresionsCollection>(WordsData, "Basics", "colours.xml").expresionsCol, w => Assert.True(w.important));
        }

        [Fact]
        public void PracticeListOfErrorsReportsTheWrongAnswers()
        {
            var form = Start(new Form1());
            WordsSettings["DefaultQuestionCount"] = "2";
            Click(form, "button4");
            string right = form._testCollection.expresionsCol[0].text;
            Field<TextBox>(form, "AnswerTextBox").Text = right;
            Click(form, "goButton");
            OnDialog<SummaryForm>(summary =>
            {
                Click(summary, "button3");
                Click(summary, "button1");
            });
            AnswerMessages(DialogResult.OK);

            Click(form, "button6");

            var report = Application.OpenForms.OfType<ReportForm>().Single();
            Assert.Equal("Report of the wrong answers", report.Text);
            // Only the first of the two questions was answered, yet the report holds the second
            // word, so a word not answered right is listed.
            Assert.Equal(new[] { form._testCollection.expresionsCol[1] }, Field<DataGridView>(report, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem));
        }
    }
}
