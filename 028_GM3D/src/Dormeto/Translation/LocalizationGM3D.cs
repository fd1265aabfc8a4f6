// The maker's localisation keys, only as GM3D names them: the one key it uses, inside nameof
// (Form_GM3D.Avvio.cs, the topographic-surface menu), whose own name is the text it stands for.
namespace Dormeto.Translation
{
    public static class LocalizationGM3D
    {
        public const string GM3D_IMPORTA_SUPERFICIE = nameof(GM3D_IMPORTA_SUPERFICIE);
    }
}
