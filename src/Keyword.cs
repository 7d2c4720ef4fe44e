/*
 * Keeps the words searched for in documents: classification words, then secret words, in one list.
 */
using System.Collections.Generic;
using System.Linq;

namespace PasswordCheck
{
    /// <summary>
    /// 文書内で検索するキーワード
    /// </summary>
    public class Keyword
    {
        List<string> words = new List<string>();

        public void SetWords(List<string> classificationWords, List<string> secretWords)
        {
            words = classificationWords.Concat(secretWords).ToList();
        }

        public List<string> GetWords()
        {
            // Returns the stored list itself, so changes made by callers alter it.
            return words;
        }
    }
}
