// The maker's named translation ids, only as GM3D uses them (Form_GM3D.ModelliImportatiERecenti.cs). The id's number is not in
// the code: the enum gives it 0, which the language file may hold like any other id.
namespace TranslateBLL
{
    public static class traduzione
    {
        public enum IDTraduzioni
        {
            caricamento_view_importing_notification,
        }
    }
}
