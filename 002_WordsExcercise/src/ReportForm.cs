using System.Windows.Forms;

namespace WordsExcercise
{
    /// <summary>
    /// A read-only list of words. Kind 1 is the current test, 2 the words answered wrong and 3 a
    /// word list.
    /// </summary>
    public class ReportForm : Form
    {
        static readonly string[] _titles = { "Report", "Report of the test", "Report of the wrong answers", "Report of the words" };

        public ReportForm(int _kind, expresionsCollection _words)
        {
            InitializeComponent();

            this.Text = (_kind > 0 && _kind < _titles.Length) ? _titles[_kind] : _titles[0];

            if (_words != null && _words.expresionsCol != null)
            {
                dataGridView1.DataSource = _words.expresionsCol;
            }
        }

        private void InitializeComponent()
        {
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
            this.textColumn.HeaderText = "Text";
            this.textColumn.Width = 180;
            // 
            // translationColumn
            // 
            this.translationColumn.DataPropertyName = "translation";
            this.translationColumn.HeaderText = "Translation";
            this.translationColumn.Width = 180;
            // 
            // hintColumn
            // 
            this.hintColumn.DataPropertyName = "expressionHint";
            this.hintColumn.HeaderText = "Hint";
            this.hintColumn.Width = 220;
            // 
            // ReportForm
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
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
