/*
 * Drives the words program's editor, which button8 of the main form opens as a modal dialog, and
 * its search dialog. Each editor test chooses a group in groupsComboBox and a dictionary file in
 * dicListBox, runs its steps, saves with button1 where needed and leaves with Cancel, so the
 * dictionary files under WordsData show only what was saved. The starting data, as the assertions
 * show, has the groups Basics, Home and Travel, with six words each in Home/kitchen.xml and
 * Travel/airport.xml.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WordsExcercise;
using Xunit;

namespace VerbsWords.Tests
{
    public class WordsEditorTests : UiTest
    {
        /// <summary>
        /// Opens the words editor from the main window on the given dictionary, runs the action in it
        /// and leaves it with Cancel.
        /// </summary>
        void InEditor(string group, string dictionary, System.Action<WordsEditForm> act)
        {
            InEditor(editor =>
            {
                // The group goes first, since the list shows the dictionaries of the chosen group;
                // a missing name leaves index -1 and no dictionary selected.
                Select(Field<ComboBox>(editor, "groupsComboBox"), group);
                var list = Field<ListBox>(editor, "dicListBox");
                list.SelectedIndex = list.Items.IndexOf(dictionary);
                act(editor);
            });
        }

        /// <summary>
        /// Opens the words editor from the main window as it loads itself, runs the action in it and
        /// leaves it with Cancel.
        /// </summary>
        void InEditor(System.Action<WordsEditForm> act)
        {
            // Each call starts a new main form, so a test can open the editor twice with the
            // settings changed in between.
            var form = Start(new Form1());
            OnDialog<WordsEditForm>(editor =>
            {
                act(editor);
                // Cancel leaves the editor, so only changes saved with button1 reach the files.
                Click(editor, "button2");
            });
            Click(form, "button8");
        }

        [Fact]
        public void SavedEditsAndDictionaryHintAreWrittenToTheFile()
        {
            InEditor("Home", "kitchen.xml", editor =>
            {
                var grid = Field<DataGridView>(editor, "dataGridView1");
                // Editing the bound cell changes the first word's translation, and the hint box
                // carries the dictionary hint; the saved file must keep all six words.
                grid.Rows[0].Cells["translationColumn"].Value = "veľký nôž";
                Field<RichTextBox>(editor, "DictHintTextBox").Text = "In the kitchen.";
                Click(editor, "button1");
            });

            var kitchen = ReadXml<expresionsCollection>(WordsData, "Home", "kitchen.xml");
            Assert.Equal("In the kitchen.", kitchen.dictionaryHint);
            Assert.Equal("veľký nôž", kitchen.expresionsCol[0].translation);
            Assert.Equal(6, kitchen.expresionsCol.Count);
        }

        [Fact]
        public void WordAddedAfterASortGetsTheNextIdAndIsSavedButNeedsADictionary()
        {
            var messages = AnswerMessages(DialogResult.OK);
            InEditor("Travel", "airport.xml", editor =>
            {
                var grid = Field<DataGridView>(editor, "dataGridView1");
                // Sorting by text first checks that the new word still lands after the six rows,
                // at index 6, and takes id 7, one more than the highest id 6.
                ClickHeader(grid, "textColumn");
                Click(editor, "addWordButton");
                grid.Rows[6].Cells["textColumn"].Value = "gate";
                grid.Rows[6].Cells["translationColumn"].Value = "brána";
                Click(editor, "button1");
                // After a group change no dictionary is chosen, so this second add must raise the
                // only message; the save above raises none.
                Select(Field<ComboBox>(editor, "groupsComboBox"), "Home");
                Click(editor, "addWordButton");
            });

            Assert.Equal(new[] { "Select a dictionary." }, messages);
            var gate = ReadXml<expresionsCollection>(WordsData, "Travel", "airport.xml").expresionsCol.Last();
            Assert.Equal(new object[] { 7, "gate", "brána" }, new object[] { gate.id, gate.text, gate.translation });
        }

        [Fact]
        public void SaveAfterAGroupChangeNeedsADictionary()
        {
            var messages = AnswerMessages(DialogResult.OK);
            InEditor("Basics", "animals.xml", editor =>
            {
                // Switching to Home drops the dictionary choice, so saving must warn and must not
                // write animals.xml into Home.
                Select(Field<ComboBox>(editor, "groupsComboBox"), "Home");
                Click(editor, "button1");
            });

            Assert.Equal(new[] { "Select a dictionary." }, messages);
            Assert.False(File.Exists(Path.Combine(WordsData, "Home", "animals.xml")));
        }

        [Fact]
        public void EditorOpensWithNoSavedChoiceOnFewerGroupsOrAGroupWithoutDictionaries()
        {
            // The first start copies the data; deleting Travel then leaves fewer groups than
            // before.
            Start(new Form1());
            Directory.Delete(Path.Combine(WordsData, "Travel"), true);
            // These values stay in the static settings object, where the next main form reads them
            // without a save.
            WordsSettings["DefaultGroupNumber"] = "-1";
            WordsSettings["DefaultDictionaryNumber"] = "-1";
            int group = -2, dictionary = -2;
            InEditor(editor =>
            {
                group = Field<ComboBox>(editor, "groupsComboBox").SelectedIndex;
                dictionary = Field<ListBox>(editor, "dicListBox").SelectedIndex;
            });
            // The editor is expected to pick group index 1 and its first dictionary.
            Assert.Equal(new[] { 1, 0 }, new[] { group, dictionary });

            Directory.CreateDirectory(Path.Combine(WordsData, "Food"));
            // The group number is Food's index in the folder listing of WordsData.
            WordsSettings["DefaultGroupNumber"] = new DirectoryInfo(WordsData).GetDirectories().Select(d => d.Name).ToList().IndexOf("Food").ToString();
            WordsSettings["DefaultDictionaryNumber"] = "-1";
            string shown = null;
            // The chosen group name and the dictionary count are joined into one string, so Food
            // with no dictionaries gives Food0.
            InEditor(editor => shown = (string)Field<ComboBox>(editor, "groupsComboBox").SelectedItem + Field<ListBox>(editor, "dicListBox").Items.Count);
            Assert.Equal("Food0", shown);
        }

        [Fact]
        public void SortingByIdKeepsEveryRowInBothDirections()
        {
            var ids = new List<int[]>();
            InEditor("Home", "kitchen.xml", editor =>
            {
                var grid = Field<DataGridView>(editor, "dataGridView1");
                for (int i = 0; i < 2; i++)
                {
                    // Two clicks on the same header sort ascending and then descending, and each
                    // order must keep all six rows.
                    ClickHeader(grid, "id");
                    ids.Add(grid.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells[0].Value).ToArray());
                }
            });

            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, ids[0]);
            Assert.Equal(new[] { 6, 5, 4, 3, 2, 1 }, ids[1]);
        }

        [Fact]
        public void DeletingSelectedWordsTakesThemOutOfTheSavedDictionary()
        {
            var messages = AnswerMessages(DialogResult.Yes);
            InEditor("Travel", "airport.xml", editor =>
            {
                var grid = Field<DataGridView>(editor, "dataGridView1");
                // In file order, rows 1 and 2 hold the ids 2 and 3.
                grid.Rows[1].Selected = true;
                grid.Rows[2].Selected = true;
                Click(editor, "removeWordButton");
                // DoEvents lets queued messages run before the status is read: six words less two
                // leaves four.
                Application.DoEvents();
                Assert.Equal("Words in the dictionary: 4", Field<ToolStripStatusLabel>(editor, "toolStripStatusLabel1").Text);
                Click(editor, "button1");
            });

            // The confirmation comes first, then the report.
            Assert.Equal(new[] { "Delete the selected words permanently?", "2 words deleted." }, messages);
            Assert.Equal(new[] { 1, 4, 5, 6 }, ReadXml<expresionsCollection>(WordsData, "Travel", "airport.xml").expresionsCol.Select(w => w.id));
        }

        [Fact]
        public void AddItemFormCreatesAGroupAndADictionaryThatCanBeRemovedAgain()
        {
            var messages = AnswerMessages(DialogResult.Yes);
            InEditor("Home", "kitchen.xml", editor =>
            {
                OnDialog<AddItemForm>(add =>
                {
                    // Adding a group selects it; adding a dictionary then creates fruit.xml there
                    // with no words, before any save.
                    Field<TextBox>(add, "nameTextBox").Text = "Food";
                    Click(add, "okButton");
                });
                Click(editor, "addGroupButton");
                Assert.Equal("Food", Field<ComboBox>(editor, "groupsComboBox").SelectedItem);

                OnDialog<AddItemForm>(add =>
                {
                    Field<TextBox>(add, "nameTextBox").Text = "fruit";
                    Click(add, "okButton");
                });
                Click(editor, "addDictButton");
                Assert.Equal("fruit.xml", Field<ListBox>(editor, "dicListBox").SelectedItem);
                Assert.Empty(ReadXml<expresionsCollection>(WordsData, "Food", "fruit.xml").expresionsCol);

                OnDialog<AddItemForm>(add =>
                {
                    // A group name already in use must be refused; only this first message is
                    // checked.
                    Field<TextBox>(add, "nameTextBox").Text = "Food";
                    Click(add, "okButton");
                });
                Click(editor, "addGroupButton");

                // Removing the chosen dictionary deletes its file at once, and removing Food then
                // deletes the folder, both after a Yes.
                Click(editor, "removeDictButton");
                Assert.False(File.Exists(Path.Combine(WordsData, "Food", "fruit.xml")));
                Select(Field<ComboBox>(editor, "groupsComboBox"), "Food");
                Click(editor, "removeGroupButton");
            });

            Assert.Equal("The group Food already exists", messages[0]);
            Assert.False(Directory.Exists(Path.Combine(WordsData, "Food")));
        }

        [Fact]
        public void SearchFindsWordsByTextOrTranslationAndReportsNone()
        {
            var form = Start(new Form1());
            int found = -1, foundInTranslation = -1;
            string status = null, textOfTranslation = null;
            // The main form's button2 opens the search as a modal dialog, so its steps are armed
            // first.
            OnDialog<SearchForm>(search =>
            {
                var binding = Field<BindingSource>(search, "bindingSource1");
                // The search runs in group 0: cat finds one word and zebra none.
                Field<ComboBox>(search, "groupsComboBox").SelectedIndex = 0;
                Field<TextBox>(search, "FindTextBox").Text = "cat";
                Click(search, "button1");
                found = binding.Count;

                Field<TextBox>(search, "FindTextBox").Text = "zebra";
                Click(search, "button1");
                status = Field<ToolStripStatusLabel>(search, "toolStripStatusLabel1").Text;

                // Index 1 of searchComboBox searches the translations, so mačka finds the word
                // whose text is cat.
                Field<ComboBox>(search, "searchComboBox").SelectedIndex = 1;
                Field<TextBox>(search, "FindTextBox").Text = "mačka";
                Click(search, "button1");
                foundInTranslation = binding.Count;
                textOfTranslation = ((expresionsCollectionExpression)binding[0]).text;
                // The dialog's button2 has to end it, since the main form's click returns only
                // then.
                Click(search, "button2");
            });

            Click(form, "button2");

            Assert.Equal(1, found);
            Assert.Equal("Words found: 0", status);
            Assert.Equal(1, foundInTranslation);
            Assert.Equal("cat", textOfTranslation);
        }

        [Fact]
        public void SearchWithNoGroupsFindsNothing()
        {
            var form = Start(new Form1());
            // With every group folder gone after the start, the search must still run and report
            // no words.
            foreach (string group in Directory.GetDirectories(WordsData))
            {
                Directory.Delete(group, true);
            }
            string status = null;
            OnDialog<SearchForm>(search =>
            {
                Field<TextBox>(search, "FindTextBox").Text = "cat";
                Click(search, "button1");
                status = Field<ToolStripStatusLabel>(search, "toolStripStatusLabel1").Text;
                Click(search, "button2");
            });

            Click(form, "button2");

            Assert.Equal("Words found: 0", status);
        }
    }
}
