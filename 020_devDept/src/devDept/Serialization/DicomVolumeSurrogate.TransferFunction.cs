using System.Collections.Generic;
using System.Drawing;

namespace devDept.Serialization
{
    public partial class DicomVolumeSurrogate
    {
        /// <summary>The volume's colour keys as saved: each byte value with its colour; null when none were saved.</summary>
        public SortedDictionary<byte, Color> GetTransferFunctionKeys()
        {
            if (TransferFunctionKeyBytes == null || TransferFunctionKeyArgbs == null)
                return null;
            var keys = new SortedDictionary<byte, Color>();
            for (int i = 0; i < TransferFunctionKeyBytes.Length; i++)
                keys[TransferFunctionKeyBytes[i]] = Color.FromArgb(TransferFunctionKeyArgbs[i]);
            return keys;
        }
    }
}
