// The maker's form extension that GM3D calls (Form_GM3D.Designer.cs: the text of a borehole's tree
// node). Its namespace is not named by the caller: Dormeto.Translation is the one among that file's
// usings that holds the texts it is joined with.
using System.Windows.Forms;

namespace Dormeto.Translation
{
    public static class TranslateExtensions
    {
        /// <summary>A string of <paramref name="spazi"/> spaces.</summary>
        public static string MakeSpace(this Form form, int spazi)
        {
            return new string(' ', spazi);
        }
    }
}
