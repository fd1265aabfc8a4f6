// GM3D's constants and the tool names of its assistant, only as the code uses them (CalcoliGM3D.CostruzioneModello3D.cs:
// the layer name of the automatic model's strata; ai_client.cs: the tools the local assistant proposes).
// Their values are not in the code: each is its own name.
namespace GM3D
{
    public static class Costanti
    {
        public const string Layer_Strati_3D = nameof(Layer_Strati_3D);
    }

    public static class ToolGM3D
    {
        public const string Salva = nameof(Salva);
        public const string CalcoloPendii = nameof(CalcoloPendii);
        public const string AvviaVerificaTerreno = nameof(AvviaVerificaTerreno);
        public const string ApriDatabaseGeologici = nameof(ApriDatabaseGeologici);
    }
}
