// The maker's common strings, only as GM3D uses them (Form_GM3D_Control_Utilita.cs). Its namespace is
// not named by the caller: DormetoBars is the one among that file's usings that this program holds.
namespace DormetoBars
{
    public static class Cmn
    {
        /// <summary>
        /// The separator between a tree node's name and its number: the caller rebuilds with it the names
        /// that CalcoliGM3D writes as StringSezioneManuale + " " + number (CalcoliGM3D.SezioniManuali.cs, Form_GM3D.TreeViewELingua.cs).
        /// </summary>
        public const string Quot = " ";
    }
}
