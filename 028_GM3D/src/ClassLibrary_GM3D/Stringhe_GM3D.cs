// The tokens of the imported-strata text format that CalcoliGM3D.StratiImportatiETerreni.cs reads (section markers, the
// end-of-list marker, the texture marker, the layer name). Their values are not in the code: each token
// is its own name. Its namespace is not named by the caller: ClassLibrary_GM3D is the one among
// CalcoliGM3D.StratiImportatiETerreni.cs's usings that names the program.
namespace ClassLibrary_GM3D
{
    public static class Stringhe_GM3D
    {
        public const string Coord_superficie_superiore = nameof(Coord_superficie_superiore);
        public const string Coord_superficie_inferiore = nameof(Coord_superficie_inferiore);
        public const string Coord_superficie_lateral_super = nameof(Coord_superficie_lateral_super);
        public const string Coord_bordo_superiore = nameof(Coord_bordo_superiore);
        public const string Coord_bordo_inferiore = nameof(Coord_bordo_inferiore);
        public const string Coord_altezza_stratoPt = nameof(Coord_altezza_stratoPt);
        public const string Num_punti_bordo_superiore_ModelloManuale = nameof(Num_punti_bordo_superiore_ModelloManuale);
        public const string Num_punti_bordo_inferiore_ModelloManuale = nameof(Num_punti_bordo_inferiore_ModelloManuale);
        public const string NomeStrato_Progettazione = nameof(NomeStrato_Progettazione);
        public const string Colore = nameof(Colore);
        public const string Tipo = nameof(Tipo);
        public const string Fine_Sequenza_Coord = nameof(Fine_Sequenza_Coord);
        public const string LinesSuperfLat = nameof(LinesSuperfLat);
        public const string c_sperim_s = nameof(c_sperim_s);
        public const string ma_sperim_N = nameof(ma_sperim_N);
        public const string ProvaAssegnamento_Brep_Path_Texture = nameof(ProvaAssegnamento_Brep_Path_Texture);
        public const string References_Percentuale_Mat = nameof(References_Percentuale_Mat);
        public const string Sotitui_Percentuale_Mat = nameof(Sotitui_Percentuale_Mat);
        public const string NameMatTransparent = nameof(NameMatTransparent);
        public const string Strato = nameof(Strato);
        public const string Numerazione = nameof(Numerazione);
    }
}
