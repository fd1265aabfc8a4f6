/*
 * Reads every length-prefixed string from an embedded resource into a dictionary keyed by an
 * encoded stream offset, and serves them through Get.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace RenbeRel;

internal sealed class ResourceStrings
{
    private sealed class Table
    {
        /// <summary>
        /// Declared before Instance so that it is already set when Instance's initializer runs the
        /// constructor.
        /// </summary>
        private static readonly NameDecoder nameDecoder = DecodeName;

        public static readonly Table Instance = new Table();

        private Dictionary<int, string> entries;

        private Table()
        {
            Stream stream = br.kq(Assembly.GetExecutingAssembly().GetManifestResourceStream(nameDecoder.Invoke(0)));
            long length = stream.Length;
            BinaryReader binaryReader = new BinaryReader(stream);
            entries = new Dictionary<int, string>();
            while (stream.Position < length)
            {
                // The key is the string's start offset plus 48, XOR 27603, so the first string, at
                // offset 0, gets 27619; offsets strictly increase, so keys never repeat.
                entries.Add(((int)stream.Position + 48) ^ 27603, binaryReader.ReadString());
            }
        }

        public string Lookup(int key)
        {
            // An unknown key throws KeyNotFoundException.
            return entries[key];
        }
    }

    private delegate string NameDecoder(int key);

    public static string Get(int key)
    {
        return Table.Instance.Lookup(key);
    }

    public static string DecodeName(int key)
    {
        char[] array = "ýÍÐØÃ".ToCharArray();
        int num = array.Length;
        while ((num -= 1) >= 0)
        {
            array[num] = (char)(array[num] ^ 155 ^ key);
        }
        return new string(array);
    }
}
