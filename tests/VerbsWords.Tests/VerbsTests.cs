/*
 * Drives the verbs program through its main form and the editor that its File menu opens as a
 * modal dialog. Each test arms OnDialog before the menu click, runs its steps inside the editor
 * and, once the editor has closed, checks the main form's MyVerbCollection and MyCollection or the
 * saved XML files. The starting data, as the assertions show, holds ten verbs, the set Basic verbs
 * with 1, 5, 6 and 9, and the set Two forms with 3, 4, 7 and 8.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VerbsTest;
using Xunit;

namespace VerbsWords.Tests
{
    public class VerbsTests : UiTest
    {
        /// <summary>
        /// Starts the program, opens the verbs editor from the File menu and runs the action in it.
        /// </summary>
        Form1 InEditor(System.Action<EditCollForm> act, bool close = true)
        {
            var form = Start(new Form1());
            OnDialog<EditCollForm>(editor =>
            {
                act(editor);
                // When close is false, the action itself has to end the editor, since the menu
                // click below returns only after the dialog closes.
                if (close)
                {
                    Click(editor, "button5");
                }
            });
            // This click blocks in the editor's modal loop, where the armed timer runs the action.
            Click(form, "verbsEditorToolStripMenuItem");
            return form;
        }

        static void SelectVerbs(EditCollForm editor, params int[] ids)
        {
            foreach (DataGridViewRow row in Field<DataGridView>(editor, "dataGridView1").Rows)
            {
                // Cell 0 holds the id; rows not listed are deselected, and ids with no row are
                // ignored.
                row.Selected = ids.Contains((int)row.Cells[0].Value);
            }
        }

        static qCollectionsColl Set(Form1 form, string name)
        {
            // Single also fails when the name is missing or used twice.
            return form.MyCollection.coll.Single(c => c.name == name);
        }

        [Fact]
        public void FirstStartCopiesAndLoadsTheVerbsAndTheSets()
        {
            var form = Start(new Form1());

            Assert.True(File.Exists(Path.Combine(VerbsData, "IrregularVerbs.xml")));
            Assert.True(File.Exists(Path.Combine(VerbsData, "Collections.xml")));
            // Ten verbs are loaded, and the sets come in file order.
            Assert.Equal(10, form.MyVerbCollection.verb.Count);
            Assert.Equal(new[] { "Basic verbs", "Two forms" }, form.MyCollection.coll.Select(c => c.name));
        }

        [Fact]
        public void SelectedVerbsAreAddedToTheChosenSetOnceAfterASortById()
        {
            var messages = AnswerMessages(DialogResult.OK);
            string status = null;
            var form = InEditor(editor =>
            {
                // Sorting first checks that the selection still finds verbs by id after the rows
                // have moved.
                ClickHeader(Field<DataGridView>(editor, "dataGridView1"), "id");
                Select(Field<ComboBox>(editor, "EditComboBox"), "Two forms");
                // Two forms already holds 3, so only 1 and 2 are new: the message counts 2 and the
                // set becomes 1, 2, 3, 4, 7, 8, compared after ordering because where the new ids
                // go is not checked.
                SelectVerbs(editor, 1, 2, 3);
                Click(editor, "button1");
                status = Field<ToolStripStatusLabel>(editor, "toolStripStatusLabel1").Text;
            });

            Assert.Equal(new[] { "2 verbs added to the set Two forms" }, messages);
            // The status still counts all ten verbs after the add.
            Assert.Equal("Verbs shown: 10", status);
            Assert.Equal(new[] { 1, 2, 3, 4, 7, 8 }, Set(form, "Two forms").ArrayOfInt.OrderBy(i => i));
        }

        [Fact]
        public void VerbsRemovedFromAShownSetLeaveItAndTheGrid()
        {
            AnswerMessages(DialogResult.OK);
            int shown = -1;
            var form = InEditor(editor =>
            {
                // Showing Basic verbs filters the grid to its four verbs; removing 5 is expected
                // to leave three rows and the set 1, 6, 9 in its old order.
                Select(Field<ComboBox>(editor, "CollectionComboBox"), "Basic verbs");
                SelectVerbs(editor, 5);
                Click(editor, "button2");
                shown = Field<DataGridView>(editor, "dataGridView1").Rows.Count;
            });

            Assert.Equal(3, shown);
            Assert.Equal(new[] { 1, 6, 9 }, Set(form, "Basic verbs").ArrayOfInt);
        }

        [Fact]
        public void DeletedVerbLeavesTheListAndEverySet()
        {
            // Yes answers the delete confirmation, and the last message is the report.
            var messages = AnswerMessages(DialogResult.Yes);
            var form = InEditor(editor =>
            {
                SelectVerbs(editor, 1, 3);
                Click(editor, "button3");
            });

            Assert.Equal("2 verbs deleted.", messages.Last());
            Assert.DoesNotContain(form.MyVerbCollection.verb, v => v.id == 1 || v.id == 3);
            // Deleting 1 and 3 takes 1 out of Basic verbs and 3 out of Two forms.
            Assert.Equal(new[] { 5, 6, 9 }, Set(form, "Basic verbs").ArrayOfInt);
            Assert.Equal(new[] { 4, 7, 8 }, Set(form, "Two forms").ArrayOfInt);
        }

        [Fact]
        public void SelectAllAddsEveryVerbToTheSetAndClearsAgain()
        {
            var messages = AnswerMessages(DialogResult.OK);
            int selectedAfterUntick = -1;
            var form = InEditor(editor =>
            {
                var selectAll = Field<CheckBox>(editor, "checkBox1");
                // Ticking checkBox1 selects every row; Basic verbs already holds four of the ten
                // verbs, so six are added, and unticking must clear the selection again.
                selectAll.Checked = true;
                Select(Field<ComboBox>(editor, "EditComboBox"), "Basic verbs");
                Click(editor, "button1");
                selectAll.Checked = false;
                selectedAfterUntick = Field<DataGridView>(editor, "dataGridView1").SelectedRows.Count;
            });

            Assert.Equal(new[] { "6 verbs added to the set Basic verbs" }, messages);
            Assert.Equal(form.MyVerbCollection.verb.Select(v => v.id).OrderBy(i => i), Set(form, "Basic verbs").ArrayOfInt.OrderBy(i => i));
            Assert.Equal(0, selectedAfterUntick);
        }

        [Fact]
        public void EveryVerbDeletedIsSavedAsAnEmptyList()
        {
            AnswerMessages(DialogResult.Yes);
            var form = InEditor(editor =>
            {
                // Once every verb is deleted, button4 has to end the editor because close is
                // false; the file read back must list no verb while both sets keep their names.
                Field<CheckBox>(editor, "checkBox1").Checked = true;
                Click(editor, "button3");
                Click(editor, "button4");
            }, false);

            Assert.Empty(ReadXml<verbCollection>(VerbsData, "IrregularVerbs.xml").verb);
            Assert.Equal(new[] { "Basic verbs", "Two forms" }, ReadXml<qCollections>(VerbsData, "Collections.xml").coll.Select(c => c.name));
            Assert.Empty(form.MyVerbCollection.verb);
        }

        [Fact]
        public void NewVerbGetsTheNextIdAndGoesIntoASetBeforeTheSave()
        {
            AnswerMessages(DialogResult.Yes);
            var form = InEditor(editor =>
            {
                // The insert dialog is armed inside the editor, before button7 opens it.
                OnDialog<InsertVerbForm>(insert =>
                {
                    // The test expects box 0 to take the infinitive and box 10 the translation, as
                    // the checks on the saved verb show.
                    var boxes = Field<TextBox[]>(insert, "_boxes");
                    string[] values = { "swim", "swɪm", "swam", "swæm", "swam", "swæm", "swum", "swʌm", "swum", "swʌm", "plávať" };
                    for (int i = 0; i < values.Length; i++)
                    {
                        boxes[i].Text = values[i];
                    }
                    Click(insert, "button1");
                });
                // The new verb is expected to get id 11, one more than the highest of the ten, and
                // the grid to show 11 rows.
                Click(editor, "button7");
                Assert.Equal(11, Field<DataGridView>(editor, "dataGridView1").Rows.Count);
                Select(Field<ComboBox>(editor, "EditComboBox"), "Two forms");
                SelectVerbs(editor, 11);
                // Verb 11 goes into Two forms before button4 saves both files and ends the editor.
                Click(editor, "button1");
                Click(editor, "button4");
            }, false);

            var saved = ReadXml<verbCollection>(VerbsData, "IrregularVerbs.xml").verb.Single(v => v.infinitive == "swim");
            Assert.Equal(11, saved.id);
            Assert.Equal("plávať", saved.translation);
            Assert.Equal(11, form.MyVerbCollection.verb.Count);
            // The saved set keeps its old order and ends with 11.
            Assert.Equal(new[] { 3, 4, 7, 8, 11 }, ReadXml<qCollections>(VerbsData, "Collections.xml").coll.Single(c => c.name == "Two forms").ArrayOfInt);

            int shown = -1;
            // A second main form loads the saved files, and showing Two forms there must give five
            // rows.
            InEditor(editor =>
            {
                Select(Field<ComboBox>(editor, "CollectionComboBox"), "Two forms");
                shown = Field<DataGridView>(editor, "dataGridView1").Rows.Count;
            });
            Assert.Equal(5, shown);
        }

        [Fact]
        public void SlovakFromTheLanguageMenuReachesTheEditorAndTheNextStart()
        {
            string title = null, status = null;
            // ApLang is checked after Reload, which drops values held only in memory, so the
            // choice must have been saved.
            Click(Start(new Form1()), "slovakToolStripMenuItem");
            Settings(typeof(Form1)).Reload();
            // InEditor starts a new main form, which must come up in Slovak together with its
            // editor.
            var form = InEditor(editor =>
            {
                title = editor.Text;
                status = Field<ToolStripStatusLabel>(editor, "toolStripStatusLabel1").Text;
            });

            Assert.Equal("sk-SK", Settings(typeof(Form1))["ApLang"]);
            Assert.Equal("&Jazyk", Field<ToolStripMenuItem>(form, "languageToolStripMenuItem").Text);
            Assert.Equal("Editor slovies", title);
            Assert.Equal("Zobrazené slovesá: 10", status);
        }

        [Fact]
        public void NewSetNeedsAnUnusedNameAndCanBeDeleted()
        {
            // Yes answers every box, the name warning included.
            var messages = AnswerMessages(DialogResult.Yes);
            string[] sets = null;
            var form = InEditor(editor =>
            {
                OnDialog<AddCollForm>(add =>
                {
                    // The same dialog first gets a name already in use, which must be refused with
                    // a message, and then Mine.
                    Field<TextBox>(add, "textBox1").Text = "Basic verbs";
                    Click(add, "button1");
                    Field<TextBox>(add, "textBox1").Text = "Mine";
                    Click(add, "button1");
                });
                Click(editor, "button8");
                var target = Field<ComboBox>(editor, "EditComboBox");
                // The target box lists a prompt item first, then the sets in order with the new
                // one last.
                sets = target.Items.Cast<string>().ToArray();

                Select(target, "Basic verbs");
                // button6 deletes the chosen set, Basic verbs, after the Yes answer.
                Click(editor, "button6");
            });

            Assert.Equal("Enter a set name that is not used yet.", messages[0]);
            Assert.Equal(new[] { "--- select a set ---", "Basic verbs", "Two forms", "Mine" }, sets);
            Assert.Equal(new[] { "Two forms", "Mine" }, form.MyCollection.coll.Select(c => c.name));
        }
    }
}
