using System.IO;

namespace CalvaVex.MVVM.IO
{
    /// <summary>
    /// File access handed to services so they need not open files themselves; implemented by
    /// CalvaVex.MVVM's FileService (009). Only the members its callers use.
    /// </summary>
    public interface IFileService
    {
        FileStream OpenWrite(string filePath);
    }
}
