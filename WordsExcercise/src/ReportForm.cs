/*
 * Shows a list of expressions in a read-only grid whose title depends on the report kind. The
 * constructor sets the thread culture from the saved language and builds the controls. It then
 * looks up a localized title through the key table and binds the list. The grid does not create
 * columns from the data, so only text, translation and hint are shown.
 */
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace WordsExcercise
{
    /// <summary>
    /// A read-only list of words. Kind 1 is the current test, 2 the words answered wrong and 3 a
    /// word list.
    /// </summary>
    public class ReportForm : Form
    {
        /// <summary>
        /// Title resource keys, indexed by kind minus one: kind 2 reads _reportErrors.
        /// </summary>
        static readonly string[] _titles = { "_reportTest", "_reportErrors", "_reportWords" };

        public ReportForm(int _kind, expresionsCollection _words)
        {
            // A missing language setting defaults to English. The thread culture is set before
            // InitializeComponent, so the form's resources load in the language of the start.
            string _language = Properties.Settings.Default.ApLang ?? "en";
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(_language);
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(_language);
            InitializeComponent();

            // Any language other than "en" uses the Slovak resources; another kind keeps the
            // form's own title.
            ResourceManager LocRM = new ResourceManager(_language == "en" ? "WordsExcercise.Words_EN" : "WordsExcercise.Words_SK", this.GetType().Assembly);
            if (_kind > 0 && _kind <= _titles.Length)
            {
                this.Text = LocRM.GetString(_titles[_kind - 1], Thread.CurrentThread.CurrentCulture);
            }

            // A null collection or a null list leaves the grid unbound and empty. Otherwise the
            // list itself becomes the grid's data source.
            if (_words != null && _words.expresionsCol != null)
            {
                dataGridView1.DataSource = _words.expresionsCol;
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.textColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.translationColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hintColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.textColumn,
            this.translationColumn,
            this.hintColumn});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            // 
            // textColumn
            // 
            this.textColumn.DataPropertyName = "text";
            resources.ApplyResources(this.textColumn, "textColumn");
            // 
            // translationColumn
            // 
            this.translationColumn.DataPropertyName = "translation";
            resources.ApplyResources(this.translationColumn, "translationColumn");
            // 
            // hintColumn
            // 
            this.hintColumn.DataPropertyName = "expressionHint";
            resources.ApplyResources(this.hintColumn, "hintColumn");
            // 
            // ReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.dataGridView1);
            this.Name = "ReportForm";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn textColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn translationColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hintColumn;
    }
}
