// Stand-in for Word's Document (Microsoft.Office.Interop.Word): the document's text.
namespace Microsoft.Office.Interop.Word
{
    public class Document
    {
        private readonly Documents documents;

        internal Document(Documents documents, string text)
        {
            this.documents = documents;
            Text = text;
        }

        internal string Text { get; }

        public Range Content
        {
            get { return new Range(this); }
        }

        /// <summary>
        /// Ignores SaveChanges, which Word uses to save changes.
        /// </summary>
        public void Close(object SaveChanges = null)
        {
            documents.Remove(this);
        }
    }
}
