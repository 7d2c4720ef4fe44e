/*
 * Lists each detection as a row of file name, word and position, and shows the saved image of the
 * selected row beside the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PasswordCheck
{
    /// <summary>
    /// 検出結果の警告画面
    /// </summary>
    public partial class AlertForm : Form
    {
        private List<DetectResult> detectResults;

        public AlertForm(List<DetectResult> detectResults)
        {
            InitializeComponent();
            // Assigned before any rows are added, because the SelectionChanged handler wired in
            // InitializeComponent reads this list.
            this.detectResults = detectResults;
            foreach (DetectResult detectResult in detectResults)
            {
                dataGridView1.Rows.Add(detectResult.fName, detectResult.kword, detectResult.pStr);
            }
        }

        /// <summary>
        /// 選択した検出箇所の画像を表示する
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // The row index is used as the list index, which matches because rows were added in
            // list order.
            DetectResult detectResult = dataGridView1.CurrentRow == null ? null : detectResults[dataGridView1.CurrentRow.Index];
            // A null ImageLocation clears the preview when the result has no saved image.
            pictureBox1.ImageLocation = detectResult != null && detectResult.imgEx ? ThisAddIn.WORK_FOLDER_PATH + detectResult.imgName : null;
        }
    }
}
