/*
 * Checks how the words program applies and keeps its language and its other settings. A language
 * picked from the menu brings a restart question, answered No here, so the running forms keep the
 * language of the start; a start with ApLang set to sk-SK shows Slovak texts and messages.
 */
using System.Linq;
using System.Windows.Forms;
using WordsExcercise;
using Xunit;

namespace VerbsWords.Tests
{
    public class WordsLanguageTests : UiTest
    {
        [Fact]
        public void ClosingKeepsLanguageSizeAndModeForTheNextStart()
        {
            var form = Start(new Form1());
            var messages = AnswerMessages(DialogResult.No);
            // No declines the restart; size and mode change only in memory, and the close must
            // save them.
            Click(form, "slovakToolStripMenuItem");
            form.Size = new System.Drawing.Size(900, 650);
            form.TestMode = false;

            form.Close();

            // The next start reads the saved file; a setting never read before the save keeps its default.
            WordsSettings.Reload();
            Assert.Equal(new[] { "The language changes after a restart. Restart now?" }, messages);
            Assert.Equal("sk-SK", WordsSettings["ApLang"]);
            Assert.Equal("-1", WordsSettings["OutlineX"]);
            Assert.Equal("False", WordsSettings["TestMode"]);
            // A new main form is expected to take the saved size and mode.
            var next = Start(new Form1());
            Assert.Equal(900, next.Width);
            Assert.Equal(650, next.Height);
            Assert.False(next.TestMode);
        }

        [Fact]
        public void SlovakLanguageShowsSlovakTextsAndMessages()
        {
            // Set only in memory, where the form started next reads it from the same static
            // settings.
            WordsSettings["ApLang"] = "sk-SK";
            var form = Start(new Form1());
            var messages = AnswerMessages(DialogResult.No);

            // Only one message is expected, the restart question from the English item, so button4
            // shows none.
            Click(form, "button4");
            Click(form, "englishToolStripMenuItem");

            Assert.Equal("Sprievodca testom", Field<Button>(form, "button1").Text);
            Assert.Equal("&Jazyk", Field<ToolStripMenuItem>(form, "languageToolStripMenuItem").Text);
            Assert.StartsWith("Test - slovník: ", Field<GroupBox>(form, "testGroupBox").Text);
            Assert.Equal(new[] { "Jazyk sa zmení po reštarte. Reštartovať teraz?" }, messages);
        }

        [Fact]
        public void GuideShowsSlovakTextsAndMessage()
        {
            WordsSettings["ApLang"] = "sk-SK";
            var form = Start(new Form1());
            var messages = AnswerMessages(DialogResult.OK);
            string title = null, label = null;
            OnDialog<GuideForm>(guide =>
            {
                title = guide.Text;
                label = Field<Label>(guide, "label2").Text;
                // With no dictionary chosen, OK must warn and the guide stays open until Cancel.
                Field<ListBox>(guide, "dictListBox").ClearSelected();
                Click(guide, "okButton");
                Click(guide, "cancelButton");
            });

            Click(form, "button1");

            Assert.Equal("Sprievodca novým testom", title);
            Assert.Equal("Slovníky:", label);
            Assert.Equal(new[] { "Vyberte skupinu a aspoň jeden slovník." }, messages);
        }

        [Fact]
        public void GuideAfterSlovakAnsweredNoStaysInTheLanguageOfTheStart()
        {
            var form = Start(new Form1());
            var messages = AnswerMessages(DialogResult.No);
            string title = null;
            // After No, the guide is expected in English, and the last message is its English
            // warning.
            Click(form, "slovakToolStripMenuItem");
            OnDialog<GuideForm>(guide =>
            {
                title = guide.Text;
                Field<ListBox>(guide, "dictListBox").ClearSelected();
                Click(guide, "okButton");
                Click(guide, "cancelButton");
            });

            Click(form, "button1");

            Assert.Equal("New test guide", title);
            Assert.Equal("Choose a group and at least one dictionary.", messages.Last());
        }
    }
}
