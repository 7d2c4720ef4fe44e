/*
 * A dialog with four radio choices. FileType maps the first three buttons to statuses, and
 * SelectedOption returns the checked button's label.
 */
using System.Windows.Forms;

namespace PasswordCheck
{
    /// <summary>
    /// パスワード通知不要設定画面
    /// </summary>
    public partial class ExclusionForm : Form
    {
        public ExclusionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 選択された例外の区分。解除はUndefined
        /// </summary>
        public PassResultStatus FileType
        {
            get
            {
                // Buttons are checked in order from one to three; radioButton4, or no button
                // checked, falls through to Undefined.
                if (radioButton1.Checked) return PassResultStatus.Elearning;
                if (radioButton2.Checked) return PassResultStatus.Evaluation;
                if (radioButton3.Checked) return PassResultStatus.SurveyResult;
                return PassResultStatus.Undefined;
            }
        }

        /// <summary>
        /// 選択された例外の区分名。監査隊への通知にパスワードの代わりに載せる
        /// </summary>
        public string SelectedOption
        {
            get
            {
                // Returns the label of the checked button, or an empty string if none is checked.
                // radioButton1 starts out checked.
                foreach (RadioButton radioButton in new[] { radioButton1, radioButton2, radioButton3, radioButton4 })
                {
                    if (radioButton.Checked) return radioButton.Text;
                }
                return "";
            }
        }
    }
}
