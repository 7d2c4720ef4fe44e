/*
 * Twelve kinds, with separate XML entries for Word, Excel and PowerPoint alongside PDF, archive
 * and mail types.
 */
namespace PasswordCheck
{
    /// <summary>
    /// 拡張子から判定したファイルの種類
    /// </summary>
    public enum FileType
    {
        Unknown,
        Other,
        Word,
        WordXML,
        Excel,
        ExcelXML,
        PowerPoint,
        PowerPointXML,
        Pdf,
        Zip,
        Eml,
        Msg
    }
}
