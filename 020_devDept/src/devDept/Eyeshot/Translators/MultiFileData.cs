using devDept.Serialization;

namespace devDept.Eyeshot.Translators
{
    /// <summary>A model file read with the supporting files it references: its path, its kind and its items.</summary>
    public class MultiFileData
    {
        public readonly string FullPath;
        public readonly fileType FileType;
        public readonly MultiFileItem[] Items;

        public MultiFileData(string fullPath, fileType fileType, MultiFileItem[] items)
        {
            FullPath = fullPath;
            FileType = fileType;
            Items = items;
        }
    }
}
