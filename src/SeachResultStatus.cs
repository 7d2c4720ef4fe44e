/*
 * Untouched is the default value, so files start unsearched.
 */
namespace PasswordCheck
{
    /// <summary>
    /// キーワード検索の状態。検索済みのファイルは再検索しない
    /// </summary>
    public enum SeachResultStatus
    {
        Untouched,
        Searched
    }
}
