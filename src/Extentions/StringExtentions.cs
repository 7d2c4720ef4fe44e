/*
 * Extension that appends each array element in order, e.g. "a".Append(new[] { "b", "c" }) gives
 * "abc".
 */
namespace PasswordCheck.Extentions
{
    public static class StringExtentions
    {
        /// <summary>
        /// 文字列の末尾に配列の文字列を順に追加する
        /// </summary>
        public static string Append(this string str, string[] strs)
        {
            return str + string.Concat(strs);
        }
    }
}
