/// <summary>
/// The info of a model file as its reader gives it, kept in the same fields as the settings: the
/// header, type, comment and description in the four strings, the two version numbers in the two
/// counters, the border in the profile, the counts of pages and annotations in the two sizes.
/// </summary>
internal sealed partial class DocumentInfoTarget
{
    /// <summary>Clears the shared info before a file's tree is read, so that no value of the last file stays.</summary>
    public static void Clear()
    {
        DocumentInfoTarget info = GetInstance();
        info.serverAddress = null;
        info.userName = null;
        info.path = null;
        info.label = null;
        info.timeout = 0;
        info.retryCount = 0;
        info.profile = null;
        info.maxSize = 0;
        info.minSize = 0;
    }

    public void SetHeader(string value) => serverAddress = value;

    public void SetType(string value) => userName = value;

    public void SetComment(string value) => path = value;

    public void SetDescription(string value) => label = value;

    public void SetFirstValue(uint value) => timeout = value;

    public void SetSecondValue(uint value) => retryCount = value;

    public void SetBorder(BorderStyle value) => profile = value;

    public BorderStyle GetBorder() => profile;

    public void SetPageCount(long value) => maxSize = value;

    public void SetAnnotationCount(long value) => minSize = value;
}
