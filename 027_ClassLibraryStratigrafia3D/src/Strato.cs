/*
 * Describes one soil layer of the 3D stratigraphy. It holds text, color and material data for a
 * property grid, nine geotechnical values kept in private backing fields, and the point, line and
 * mesh lists that make up the layer's geometry. Attributes from System.ComponentModel decide what
 * the grid shows: Browsable(false) hides a member, ReadOnly(true) shows it without letting the
 * user edit it, and Category groups the rest. CancellaListe resets this instance. Uguale, Copy,
 * CopiaValoriStrato and AggiungiListe work only on the layers passed to them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

using Line = devDept.Eyeshot.Entities.Line;
using Material = devDept.Eyeshot.Material;
using Point3D = devDept.Geometry.Point3D;
using Vector3D = devDept.Geometry.Vector3D;

namespace ClassLibrary_Stratigrafia3D;

public class Strato {
    /// <summary>
    /// Hidden from the grid. CancellaListe sets this name and Nome_Progettazione_StratoPrecedente
    /// to null, while it sets the other text members to empty strings.
    /// </summary>
    [Browsable(false)] public string Nome_Progettazione_StratoSuccessivo { get; set; }

    [Browsable(false)] public string Nome_Progettazione_StratoPrecedente { get; set; }

    /// <summary>
    /// Typed as object, so any texture representation fits here; Copy and CopiaValoriStrato hand on
    /// the same reference rather than a new object.
    /// </summary>
    [Browsable(false)] public object TextureStrato { get; set; }

    [Category("Descrizione strato")]

    [DisplayName("Descrizione")]

    [Description("Descrizione strato")] public string DescrizioneStrato { get; set; }

    /// <summary>
    /// ReadOnly only blocks editing in the grid. Code can still set the value through the public
    /// setter, as CancellaListe and the copy methods do.
    /// </summary>
    [ReadOnly(true)] [Category("Descrizione strato")]

    [DisplayName("Tipo di terreno")]

    [Description("Tipo di terreno che compone lo strato")]
    public string TipoStrato { get; set; }

    /// <summary>
    /// Uguale uses this color together with TipoStrato to decide whether two layers match;
    /// CancellaListe resets it to Color.Empty.
    /// </summary>
    [ReadOnly(true)] [Category("Descrizione strato")]

    [DisplayName("Colore")]

    [Description("Colore dello strato")] public Color ColoreStrato { get; set; }

    /// <summary>
    /// Hidden from the grid; copies made by Copy and CopiaValoriStrato hold the same material
    /// instance.
    /// </summary>
    [Browsable(false)] public Material MaterialeStrato { get; set; }

    [ReadOnly(true)] [Category("Descrizione strato")]

    [DisplayName("Texture")]

    [Description("Percorso file texture")]
    public string NomeMaterialeStrato { get; set; }

    [ReadOnly(true)] [Category("Descrizione strato")]

    [DisplayName("Nome")]

    [Description("Nome dello strato")] public string NomeStrato { get; set; }

    /// <summary>
    /// Each geotechnical property passes straight through to a private field declared further down,
    /// with no range or unit check, so negative values or NaN are stored as given; the unit appears
    /// only in the display text.
    /// </summary>
    [Category("Parametri geotecnici")] [DisplayName("Peso terreno [kN/m3]")] [Description("Peso di volume del terreno. (kN/m3)")]

    public double gammaterreno {
        get => _gammaTerreno;

        set => _gammaTerreno = value;
    }

    [Category("Parametri geotecnici")] [DisplayName("Peso terreno saturo [kN/m3]")] [Description("Peso di volume del terreno saturo. (kN/m3)")]

    public double gammaterrenosaturo {
        get => _gammaTerrenoSaturo;

        set => _gammaTerrenoSaturo = value;
    }

    /// <summary>
    /// Kept in degrees, as the display name states; nothing here converts it to radians.
    /// </summary>
    [Category("Parametri geotecnici")] [DisplayName("φ' [°]")] [Description("Angolo di attrito o di resistenza al taglio, del terreno che compone lo strato. (°)")]

    public double Phiprimo {
        get => _phiPrimo;

        set => _phiPrimo = value;
    }

    [Category("Parametri geotecnici")] [DisplayName("c' [kPa]")] [Description("Coesione efficace dello strato di terreno. (kPa)")]

    public double Cprimo {
        get => _cPrimo;

        set => _cPrimo = value;
    }

    [Category("Parametri geotecnici")] [DisplayName("Cu [kPa]")] [Description("Coesione non drenata. (kPa)")]

    public double CoesioneNonDrenata {
        get => _coesioneNonDrenata;

        set => _coesioneNonDrenata = value;
    }

    [Category("Parametri geotecnici")] [DisplayName("ν [-]")] [Description("Modulo di Poisson")]

    public double nu {
        get => _nu;

        set => _nu = value;
    }

    [Category("Parametri geotecnici")] [DisplayName("Ey [kPa]")] [Description("Modulo elastico dello strato di terreno. (kPa)")]

    public double ModuloElastico {
        get => _moduloElastico;

        set => _moduloElastico = value;
    }

    [Category("Parametri geotecnici")] [DisplayName("Ed [kPa]")] [Description("Modulo edometrico dello strato di terreno. (kPa)")]

    public double ModuloEdometrico {
        get => _moduloEdometrico;

        set => _moduloEdometrico = value;
    }

    [Category("Parametri geotecnici")] [DisplayName("Vs [m/s]")] [Description("Velocità onde di taglio nello strato di terreno. (m/s)")]

    public double Vs {
        get => _vs;

        set => _vs = value;
    }

    [Browsable(false)] public string NomeStrato_Progettazione { get; set; }

    /// <summary>
    /// Geometry of the layer as public fields that callers read and change directly; every list
    /// starts empty and CancellaListe empties it again.
    /// </summary>
    public List<Point3D> Lista_SuperficieInferiore = new();
    public List<Point3D> Lista_SuperficieSuperiore = new();
    public List<Point3D> Lista_BordoInferiore = new();
    public List<Point3D> Lista_BordoSuperiore = new();
    public List<Line> Lista_LineeStrato_SupSup = new();
    public List<Line> Lista_LineeStrato_SupInf = new();
    /// <summary>
    /// Each inner list is a separate sequence of points. Copy and AggiungiListe add the inner lists
    /// themselves, so a change to one inner list shows in every layer that holds it.
    /// </summary>
    public List<List<Point3D>> Lista_BordoInferiore_Manuale = new();
    public List<List<Point3D>> Lista_BordoSuperiore_Manuale = new();
    public List<double> Lista_AltezzaSondaggio = new();
    public List<List<Line>> Lista_LineeContornoFacceLaterali = new();
    /// <summary>
    /// Null until a caller assigns them. The copy methods share the same mesh objects, and
    /// CancellaListe sets all three back to null.
    /// </summary>
    public Mesh mesh_sup, mesh_inf, mesh_strato3D;

    /// <summary>
    /// A new Strato, including one returned by Copy or CopiaValoriStrato, starts with 0 here.
    /// </summary>
    public int PosizioneStrato;

    /// <summary>
    /// Ignores this instance and compares only the type and color of s1 and s2, so geotechnical
    /// values, names and geometry play no part. Color equality in System.Drawing also compares the
    /// color name and known-color state, so Color.Red and Color.FromArgb(255, 0, 0) do not count as
    /// equal here. A null argument throws NullReferenceException.
    /// </summary>
    public bool Uguale(Strato s1, Strato s2) {
        if (s1.TipoStrato == s2.TipoStrato && s1.ColoreStrato == s2.ColoreStrato) {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Backing fields for the geotechnical properties; a new Strato starts with all of them at 0.
    /// </summary>
    private double _gammaTerreno, _gammaTerrenoSaturo, _phiPrimo, _cPrimo, _coesioneNonDrenata, _nu, _moduloElastico, _moduloEdometrico, _vs;

    /// <summary>
    /// Resets this instance in place so it can be filled again. The lists are emptied rather than
    /// replaced, so a caller that holds a reference to one of them sees it become empty too.
    /// </summary>
    public void CancellaListe() {
        Lista_SuperficieInferiore.Clear();
        Lista_SuperficieSuperiore.Clear();
        Lista_BordoInferiore.Clear();
        Lista_BordoSuperiore.Clear();
        Lista_AltezzaSondaggio.Clear();
        Lista_LineeContornoFacceLaterali.Clear();
        Lista_LineeStrato_SupSup.Clear();
        Lista_LineeStrato_SupInf.Clear();
        Lista_BordoInferiore_Manuale.Clear();
        Lista_BordoSuperiore_Manuale.Clear();
        TextureStrato = null;
        NomeMaterialeStrato = "";
        NomeStrato = "";
        ColoreStrato = Color.Empty;
        MaterialeStrato = null;
        DescrizioneStrato = "";
        TipoStrato = "";
        mesh_sup = null;
        mesh_inf = null;
        ModuloElastico = 0;
        ModuloEdometrico = 0;
        mesh_strato3D = null;
        NomeStrato_Progettazione = "";
        Nome_Progettazione_StratoPrecedente = null;
        Nome_Progettazione_StratoSuccessivo = null;
        gammaterrenosaturo = 0;
        Phiprimo = 0;
        CoesioneNonDrenata = 0;
        gammaterreno = 0;
        Vs = 0;
    }

    /// <summary>
    /// Ignores this instance and returns a new Strato built from strato1. Each list of the result
    /// is a new outer List, so adding or removing entries on the copy leaves strato1 unchanged. The
    /// entries themselves are added as they are, so the inner lists of the nested lists are shared.
    /// Meshes, material and texture are assigned directly, so the copy shares them with strato1.
    /// </summary>
    public Strato Copy(Strato strato1) {
        var s = new Strato();
        for (var i = 0; i < strato1.Lista_SuperficieInferiore.Count; i++) {
            s.Lista_SuperficieInferiore.Add(strato1.Lista_SuperficieInferiore[i]);
        }

        for (var x = 0; x < strato1.Lista_SuperficieSuperiore.Count; x++) {
            s.Lista_SuperficieSuperiore.Add(strato1.Lista_SuperficieSuperiore[x]);
        }

        for (var f = 0; f < strato1.Lista_BordoInferiore.Count; f++) {
            s.Lista_BordoInferiore.Add(strato1.Lista_BordoInferiore[f]);
        }

        for (var v = 0; v < strato1.Lista_BordoSuperiore.Count; v++) {
            s.Lista_BordoSuperiore.Add(strato1.Lista_BordoSuperiore[v]);
        }

        for (var b = 0; b < strato1.Lista_AltezzaSondaggio.Count; b++) {
            s.Lista_AltezzaSondaggio.Add(strato1.Lista_AltezzaSondaggio[b]);
        }

        for (var n = 0; n < strato1.Lista_LineeContornoFacceLaterali.Count; n++) {
            s.Lista_LineeContornoFacceLaterali.Add(strato1.Lista_LineeContornoFacceLaterali[n]);
        }

        for (var m = 0; m < strato1.Lista_LineeStrato_SupSup.Count; m++) {
            s.Lista_LineeStrato_SupSup.Add(strato1.Lista_LineeStrato_SupSup[m]);
        }

        for (var c = 0; c < strato1.Lista_LineeStrato_SupInf.Count; c++) {
            s.Lista_LineeStrato_SupInf.Add(strato1.Lista_LineeStrato_SupInf[c]);
        }

        for (var z = 0; z < strato1.Lista_BordoInferiore_Manuale.Count; z++) {
            s.Lista_BordoInferiore_Manuale.Add(strato1.Lista_BordoInferiore_Manuale[z]);
        }

        for (var a = 0; a < strato1.Lista_BordoSuperiore_Manuale.Count; a++) {
            s.Lista_BordoSuperiore_Manuale.Add(strato1.Lista_BordoSuperiore_Manuale[a]);
        }

        s.TextureStrato = strato1.TextureStrato;
        s.TipoStrato = strato1.TipoStrato;
        s.gammaterreno = strato1.gammaterreno;
        s.ModuloEdometrico = strato1.ModuloEdometrico;
        s.Phiprimo = strato1.Phiprimo;
        s.Nome_Progettazione_StratoPrecedente = strato1.Nome_Progettazione_StratoPrecedente;
        s.ModuloElastico = strato1.ModuloElastico;
        s.NomeStrato = strato1.NomeStrato;
        s.DescrizioneStrato = strato1.DescrizioneStrato;
        s.mesh_sup = strato1.mesh_sup;
        s.mesh_strato3D = strato1.mesh_strato3D;
        s.NomeStrato_Progettazione = strato1.NomeStrato_Progettazione;
        s.gammaterrenosaturo = strato1.gammaterrenosaturo;
        s.ColoreStrato = strato1.ColoreStrato;
        s.Nome_Progettazione_StratoSuccessivo = strato1.Nome_Progettazione_StratoSuccessivo;
        s.mesh_inf = strato1.mesh_inf;
        s.NomeMaterialeStrato = strato1.NomeMaterialeStrato;
        s.Vs = strato1.Vs;
        s.MaterialeStrato = strato1.MaterialeStrato;
        s.CoesioneNonDrenata = strato1.CoesioneNonDrenata;
        return s;
    }

    /// <summary>
    /// Returns a new Strato with strato1's descriptive and geotechnical values and its three
    /// meshes. Every geometry list stays empty, as the field initializers create it; AggiungiListe
    /// can append strato1's geometry afterwards.
    /// </summary>
    public Strato CopiaValoriStrato(Strato strato1) {
        var s = new Strato {
           TextureStrato = strato1.TextureStrato,
           DescrizioneStrato = strato1.DescrizioneStrato,
           TipoStrato = strato1.TipoStrato,
           ColoreStrato = strato1.ColoreStrato,
           MaterialeStrato = strato1.MaterialeStrato,
           NomeMaterialeStrato = strato1.NomeMaterialeStrato,
           NomeStrato = strato1.NomeStrato,
           mesh_sup = strato1.mesh_sup,
           mesh_inf = strato1.mesh_inf,
           mesh_strato3D = strato1.mesh_strato3D,
           NomeStrato_Progettazione = strato1.NomeStrato_Progettazione,
           Nome_Progettazione_StratoPrecedente = strato1.Nome_Progettazione_StratoPrecedente,
           Nome_Progettazione_StratoSuccessivo = strato1.Nome_Progettazione_StratoSuccessivo,
           gammaterreno = strato1.gammaterreno,
           gammaterrenosaturo = strato1.gammaterrenosaturo,
           Phiprimo = strato1.Phiprimo,
           CoesioneNonDrenata = strato1.CoesioneNonDrenata,
           ModuloElastico = strato1.ModuloElastico,
           ModuloEdometrico = strato1.ModuloEdometrico,
           Vs = strato1.Vs
        };

        return s;
    }

    /// <summary>
    /// Appends every geometry list of strato1 to the matching list of strato2, after the entries
    /// strato2 already has; strato1 and this instance are left untouched. Nothing is cleared first,
    /// so a second call duplicates every entry. Example: if strato2 has 3 points in
    /// Lista_SuperficieInferiore and strato1 has 2, strato2 ends with 5, and strato1's two points
    /// come last.
    /// </summary>
    public void AggiungiListe(Strato strato1, Strato strato2) {
        strato2.Lista_SuperficieInferiore.AddRange(strato1.Lista_SuperficieInferiore);
        strato2.Lista_SuperficieSuperiore.AddRange(strato1.Lista_SuperficieSuperiore);
        strato2.Lista_LineeContornoFacceLaterali.AddRange(strato1.Lista_LineeContornoFacceLaterali);
        strato2.Lista_BordoSuperiore.AddRange(strato1.Lista_BordoSuperiore);
        strato2.Lista_AltezzaSondaggio.AddRange(strato1.Lista_AltezzaSondaggio);
        strato2.Lista_BordoInferiore_Manuale.AddRange(strato1.Lista_BordoInferiore_Manuale);
        strato2.Lista_BordoSuperiore_Manuale.AddRange(strato1.Lista_BordoSuperiore_Manuale);
        strato2.Lista_BordoInferiore.AddRange(strato1.Lista_BordoInferiore);
        strato2.Lista_LineeStrato_SupInf.AddRange(strato1.Lista_LineeStrato_SupInf);
        strato2.Lista_LineeStrato_SupSup.AddRange(strato1.Lista_LineeStrato_SupSup);
    }
}
