// Stand-in for the maker's decoder of hidden strings MsgDelegater.Istance.Result(key) (CalcoliGM3D.SezioniManuali.cs).
// Nothing is decoded: a key comes back as its own number. Its namespace is not named by the caller:
// DormetoBars is the one among CalcoliGM3D.SezioniManuali.cs's usings that this program holds.
using System.Globalization;

namespace DormetoBars
{
    public class MsgDelegater
    {
        public static readonly MsgDelegater Istance = new MsgDelegater();

        public string Result(int key)
        {
            return key.ToString(CultureInfo.InvariantCulture);
        }
    }
}
