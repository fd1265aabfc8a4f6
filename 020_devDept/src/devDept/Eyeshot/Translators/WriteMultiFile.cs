using devDept.Serialization;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Writer of a model file together with the files it references (an assembly), whose
    /// thumbnails the workspace then updates. Plain stand-in, like <see cref="WriteFile"/>.
    /// </summary>
    public class WriteMultiFile : WriteFile
    {
        public WriteMultiFile(WriteFileParams writeParams, string filePath, FileSerializer fileSerializer = null)
            : base(writeParams, filePath, fileSerializer) { }

        internal string UpdatingThumbnailsText => "Updating thumbnails";
    }
}
