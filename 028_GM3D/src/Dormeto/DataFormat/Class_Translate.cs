// The maker's short translation call that GM3D.cs's static texts use (Class_Translate.Traduci(id)).
// Its namespace is not named by the callers: Dormeto.DataFormat is the one among GM3D.cs's usings that
// this program otherwise holds. It reads the current language file through ClassTranslate; an id the
// file lacks comes back as its own number.
using Dormeto.Translation;

namespace Dormeto.DataFormat
{
    public static class Class_Translate
    {
        public static string Traduci(int id)
        {
            return ClassTranslate.Translate().Lr(id, null);
        }
    }
}
