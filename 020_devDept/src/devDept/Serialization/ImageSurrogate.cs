using System;

namespace devDept.Serialization
{
    /// <summary>The saved form of an image: the bytes of its file.</summary>
    [Serializable]
    public class ImageSurrogate
    {
        public byte[] Data;

        public ImageSurrogate(byte[] data)
        {
            Data = data;
        }
    }
}
