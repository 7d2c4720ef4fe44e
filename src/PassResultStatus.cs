/*
 * Outcomes of checking a file's password; Undefined, listed first, is the value an unset field
 * takes.
 */
namespace PasswordCheck
{
    /// <summary>
    /// ファイルのパスワード確認結果
    /// </summary>
    public enum PassResultStatus
    {
        Undefined,
        NonePassword,
        Correct,
        Incorrect,
        Unknown,
        Unzipped,
        Elearning,
        Evaluation,
        SurveyResult,
        ProtecteZip,
        Object
    }
}
