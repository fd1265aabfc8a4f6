/*
 * Holds the application-wide state of a 3D geological modelling program in static classes. It
 * covers print and PDF settings with project details, the current raster transform and a list of
 * saved transforms, and a large partial class of flags, collections, tree nodes and translated
 * strings that other code reads and writes directly. All text is looked up by numeric key through
 * Class_Translate.Traduci when each class is initialized. Field initializers run top to bottom, so
 * fields that reuse earlier ones depend on their order. Class_Raster also finds the lowest and
 * highest point of a point list, and Class_EyeshotUtilities builds Eyeshot materials from image
 * files.
 */
using C1.Win.Ribbon;
using ClassLibrary_Stratigrafia3D;
using devDept.Eyeshot;
using devDept.Eyeshot.Control.Labels;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using Dormeto.DataFormat;
using Dormeto.Georock3D;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace GM3D
{
    /// <summary>
    /// Static properties and fields with defaults that any code can read and change; nothing in
    /// this class resets them, so their values last for the life of the process.
    /// </summary>
    public static class Class_DatiGenerali
    {
        public static bool Stampa_Sezione_o_Modello { get; set; } = false;
        public static bool Stampa_LegendaStrati_PDF { get; set; } = false;
        public static double ScalaPDF { get; set; } = 0.002;
        public static string DimensionePagina { get; set; } = "A4 - 210x297 mm";
        public static float DimensioneTestoEtichetteSondaggi { get; set; } = 10.0f;
        public static float DimensioneTestoEtichette { get; set; } = 8.25f;
        /// <summary>
        /// The translated titles and texts are fetched once, when the class is first touched, so a
        /// later change of language does not refresh them unless they are reassigned. An exception
        /// thrown by Traduci here surfaces as a TypeInitializationException on first access to any
        /// member of the class.
        /// </summary>
        public static string TitoloStampaPDF = Class_Translate.Traduci(3106);
        public static string TitoloLegenda = Class_Translate.Traduci(3204);
        public static string TestoStampaPDF_1 = Class_Translate.Traduci(3180);
        public static string TestoStampaPDF_2 = Class_Translate.Traduci(3180);
        public static string PercorsoDiSalvataggio = "";

        /// <summary>
        /// Descrizione_Progetto, Descrizione_Area and VersioneSoftware have no initializer and so
        /// start as null, unlike the other string fields, so code reading them has to allow for
        /// null.
        /// </summary>
        public static string Descrizione_Progetto;
        public static string Descrizione_Area;
        public static string VersioneSoftware;
        public static string Latitudine = Class_Translate.Traduci(23);
        public static string Longitudine = Class_Translate.Traduci(23);
        public static string Indirizzo = "";
        public static string Altitudine = Class_Translate.Traduci(23);
        public static bool Controllo_Loc = true;
        /// <summary>
        /// Starts null until a bitmap is assigned; nothing in this class disposes a bitmap that
        /// gets replaced.
        /// </summary>
        public static Bitmap LogoAnagrafica;
    }
    /// <summary>
    /// The static properties hold the current raster image transform: scale per axis, translation,
    /// rotation and the last rotation centre. They start as the identity, with scale 1 on both
    /// axes, no shift, no rotation and no centre.
    /// </summary>
    public static class Class_Raster
    {
        public static string PercorsoFileImmagineRaster { get; set; } = "";
        public static double ScalaX { get; set; } = 1.0;
        public static double ScalaY { get; set; } = 1.0;
        public static double TraslaX { get; set; } = 0.0;
        public static double TraslaY { get; set; } = 0.0;
        public static double Ruota { get; set; } = 0.0;
        public static Point3D UltimoCentroDiRotazRaster { get; set; } = null;
        public static bool ScegliPuntoRotazione { get; set; } = false;

        /// <summary>
        /// Carries the same six transform values as the static properties, without the file path
        /// and the selection flag, so one instance can capture a whole transform state for
        /// Raster_history.
        /// </summary>
        public class Dati_Raster
        {
            public double ScalaX { get; set; }
            public double ScalaY { get; set; }
            public double TraslaX { get; set; }
            public double TraslaY { get; set; }
            public double Ruota { get; set; }
            public Point3D UltimoCentroDiRotazRaster { get; set; }
        }
        /// <summary>
        /// Starts empty, and nothing in this class adds to it or reads from it.
        /// </summary>
        public static List<Class_Raster.Dati_Raster> Raster_history = new List<Class_Raster.Dati_Raster>();

        /// <summary>
        /// Scans the list once and keeps the index of the smallest Z. Because the comparison is
        /// strict, the first of several equal minima wins: Z values 5, 2, 2 pick index 1. Returns a
        /// new point with that X, Y and Z, or a new origin point when the list is empty. A null
        /// list throws on Count.
        /// </summary>
        public static Point3D CalcoloPuntoPiuBasso(List<Point3D> PuntiSuperficie)
        {
            Point3D Punto3D = new Point3D(0.0, 0.0, 0.0);
            if (PuntiSuperficie.Count >= 1)
            {
                double num = 999999999999.0;
                int num2 = 0;
                int num3 = PuntiSuperficie.Count - 1;
                for (int i = 0; i <= num3; i++)
                {
                    if (PuntiSuperficie[i].Z < num)
                    {
                        num = PuntiSuperficie[i].Z;
                        num2 = i;
                    }
                }
                Punto3D = new Point3D(PuntiSuperficie[num2].X, PuntiSuperficie[num2].Y, num);
            }
            return Punto3D;
        }
        /// <summary>
        /// Mirror of CalcoloPuntoPiuBasso using the largest Z: for Z values 3, 8, 8 the strict
        /// comparison keeps index 1. An empty list also yields a new point at the origin, so the
        /// result alone cannot tell that case apart from a real point at (0,0,0).
        /// </summary>
        public static Point3D CalcoloPuntoPiuAlto(List<Point3D> PuntiSuperficie)
        {
            Point3D Punto3D = new Point3D(0.0, 0.0, 0.0);
            if (PuntiSuperficie.Count >= 1)
            {
                double num = -999999999999.0;
                int num2 = 0;
                int num3 = PuntiSuperficie.Count - 1;
                for (int i = 0; i <= num3; i++)
                {
                    if (PuntiSuperficie[i].Z > num)
                    {
                        num = PuntiSuperficie[i].Z;
                        num2 = i;
                    }
                }
                Punto3D = new Point3D(PuntiSuperficie[num2].X, PuntiSuperficie[num2].Y, num);
            }
            return Punto3D;
        }
    }
    internal static class Class_EyeshotUtilities
    {
        /// <summary>
        /// Loads the image at the given path and hands it, with the path, to Eyeshot's
        /// CreateMaterial. The bitmap is then disposed, which releases the lock GDI+ keeps on a
        /// file while a Bitmap built from its path is alive. A missing or unreadable file makes the
        /// Bitmap constructor throw before any material is made.
        /// </summary>
        public static Material CreaMateriale(string texture)
        {
            Bitmap bitmap = new Bitmap(texture);
            Material result = devDept.Eyeshot.Control.Extensions.CreateMaterial(bitmap, texture);
            bitmap.Dispose();
            return result;
        }
        public static Material CreaMaterialeTrasparente(object o)
        {
            return new Material("");
        }
    }

    public static partial class CalcoliGM3D
    {
        /// <summary>
        /// Every member of this partial class is static, so the flags and lists below are one
        /// shared state for the whole application. Public collection fields can also be replaced
        /// outright, and code still holding the old instance would then see stale data.
        /// </summary>
        public static bool MouseDentroIlModel = false;
        public static bool Mouse_Down = false;
        /// <summary>
        /// These message strings are translated once during type initialization, as in
        /// Class_DatiGenerali. A failure in Traduci makes the whole class unusable and raises a
        /// TypeInitializationException.
        /// </summary>
        public static string MessaggioBarra = Class_Translate.Traduci(661);
        public static string Nuovo_string = Class_Translate.Traduci(640);
        public static string Apri_string = Class_Translate.Traduci(650);
        public static string Esci_string = Class_Translate.Traduci(621);
        public static string ControlloSuperficie_Message = Class_Translate.Traduci(624);
        public static bool StratiCreati = false;
        public static string EsisteGiaNomeSondaggio = Class_Translate.Traduci(2001);
        public static string EsisteGiaPosizioneSondaggio = Class_Translate.Traduci(1931);
        public static string Nuovo_Message = Class_Translate.Traduci(1960);
        public static string Apri_Message = Class_Translate.Traduci(1945);
        public static string Apri_Message_2 = Class_Translate.Traduci(1816);
        public static string Esci_Message = Class_Translate.Traduci(1771);
        public static string FileNonCorretto_Message = Class_Translate.Traduci(1698);
        public static string FileEDP_Message = Class_Translate.Traduci(1595);
        public static string ProfRiga1_Message = Class_Translate.Traduci(1534);
        public static string ProfRiga2_Message = Class_Translate.Traduci(1602);
        public static string copia = Class_Translate.Traduci(1500);
        public static bool copiasondaggio = false;
        public static bool SpostaSuPiano = false;
        public static bool MenuVisualizzaStrato = false;
        public static bool MenuTopografia = false;
        public static bool MenuFalda = false;
        public static List<int> IndexSposta = new List<int>();
        public static List<int> IndexSposta_Grafico = new List<int>();
        public static Color Colore_Sup_Topografica = Color.DarkKhaki;
        /// <summary>
        /// Alpha 150 of 255 leaves the colour about 59% opaque (150 / 255 ≈ 0.59).
        /// </summary>
        public static Color ColoreFalda = Color.FromArgb(150, Color.DodgerBlue);
        public static List<Mesh> List_Mesh = new List<Mesh>();
        public static List<Point3D> Lista_Punti_SupTopografica = new List<Point3D>();
        public static List<string> Lista_Note_Punti_SupTopografica = new List<string>();
        public static List<Point4D> Lista_Punti_SuperficieFalda = new List<Point4D>();
        public static string String_SezioneManuale_EsisteGia = Class_Translate.Traduci(1493);
        public static string ModificheModellazioneManuale = Class_Translate.Traduci(1533);
        public static string ModificheModellazioneManuale_2 = Class_Translate.Traduci(1453);
        public static string Messaggio_info_MM_01 = Class_Translate.Traduci(1476);
        public static string Messaggio_info_MM_02 = Class_Translate.Traduci(1379);
        public static string Messaggio_info_MM_03 = Class_Translate.Traduci(1324);
        public static string Messaggio_info_MM_04 = Class_Translate.Traduci(3064);
        public static string Messaggio_info_MM_05 = Class_Translate.Traduci(3002);
        public static bool LineaSez = false;
        /// <summary>
        /// Alpha 100 of 255 gives about 39% opacity, more see-through than ColoreFalda.
        /// </summary>
        public static Color ColorePiano = Color.FromArgb(100, Color.Azure);
        public static EntityList Lista_PianoSezione = new EntityList();
        public static List<Line> List_LineeSezione = new List<Line>();
        public static List<Point3D> Lista_Punti_LineaSezione = new List<Point3D>();
        public static bool AddSondaggio = false;
        public static bool AddPunto = false;
        public static List<Color> List_ColoriStrati = new List<Color>();
        /// <summary>
        /// These node texts must stay declared above the TreeNode fields that use them. Static
        /// initializers run in textual order, so moving them below would build the nodes while the
        /// strings are still null.
        /// </summary>
        public static string Nodo_SupTopografica_txt = Class_Translate.Traduci(2000);
        public static string Nodo_Punti_txt = Class_Translate.Traduci(2001);
        public static string Nodo_Falda_txt = Class_Translate.Traduci(2002);
        public static string Nodo_Sondaggi_txt = Class_Translate.Traduci(2003);
        public static string Nodo_Strati_txt = Class_Translate.Traduci(2004);
        public static string Nodo_Sezioni_txt = Class_Translate.Traduci(2005);
        public static string Nodo_MostraTutte_txt = Class_Translate.Traduci(2006);
        public static string Nodo_Strutture_txt = Class_Translate.Traduci(2007);
        public static string Nodo_SezioneManuale_txt = Class_Translate.Traduci(2014);
        public static string StringSezione = Class_Translate.Traduci(2008);
        public static string StringStrato = Class_Translate.Traduci(2009);
        public static string StringSondaggio = Class_Translate.Traduci(2010);
        public static string StringRisultatiProva = Class_Translate.Traduci(2011);
        public static string string_copia = Class_Translate.Traduci(2012);
        public static string StringModello = Class_Translate.Traduci(2013);
        public static string StringSezioneManuale = Class_Translate.Traduci(2015);
        /// <summary>
        /// Each node is created once and shared. A WinForms TreeNode can belong to only one tree at
        /// a time, so adding it to a second tree without first removing it throws. Where two
        /// numbers are given, they are the image index and the selected image index into the tree's
        /// ImageList.
        /// </summary>
        public static TreeNode Nodo_SupTopografica = new TreeNode(Nodo_SupTopografica_txt);
        public static TreeNode Nodo_Punti = new TreeNode(Nodo_Punti_txt, 15, 15);
        public static TreeNode Nodo_Falda = new TreeNode(Nodo_Falda_txt, 14, 14);
        public static TreeNode Nodo_Sondaggi = new TreeNode(Nodo_Sondaggi_txt);
        public static TreeNode Nodo_Strati = new TreeNode(Nodo_Strati_txt);
        public static TreeNode Nodo_Sezioni = new TreeNode(Nodo_Sezioni_txt);
        public static TreeNode Nodo_MostraTutte = new TreeNode(Nodo_MostraTutte_txt, 18, 18);
        public static TreeNode Nodo_Strutture = new TreeNode(Nodo_Strutture_txt);
        public static TreeNode Nodo_Sezioni_Manuale = new TreeNode(Nodo_SezioneManuale_txt);
        public static bool provaselezionata = false;
        public static List<Sondaggio> Lista_Sondaggi = new List<Sondaggio>();
        public static bool SondaggioSelezionato = false;
        public static bool SezioneSelezionata = false;
        public static bool MostraSezioni = false;
        public static List<Strato> Lista_Strato = new List<Strato>();
        public static EntityList Strati3D = new EntityList();
        public static List<Sezione> List_Sezioni = new List<Sezione>();
        public static List<Sezione> List_SezioniFalda = new List<Sezione>();
        public static List<Falda> List_Falda = new List<Falda>();
        public static bool move = false;
        public static List<Punto> Lista_Punti_Superficie3D = new List<Punto>();
        public static bool PuntoSelezionato = false;
        public static bool ModificaPunto = false;
        public static bool MostraPuntiSulModel = false;
        public static bool MostraLabelSulModel = false;
        public static bool MostraSondaggiSulModel = true;
        public static List<TextOnly> Lista_Etichette = new List<TextOnly>();
        public static List<devDept.Eyeshot.Control.Labels.Label> Lista_Label_Etichette = new List<devDept.Eyeshot.Control.Labels.Label>();
        public static List<TextOnly> Lista_Etichette_Sondaggi = new List<TextOnly>();
        public static List<devDept.Eyeshot.Control.Labels.Label> Lista_Label_Etichette_Sondaggi = new List<devDept.Eyeshot.Control.Labels.Label>();
        public static EntityList Lista_SuperficiStrati = new EntityList();
        public static List<string> Lista_Nomi_LayerStrati = new List<string>();
        public static List<string> Lista_Nomi_LayerSuperfici = new List<string>();
        public static List<string> Lista_Nomi_LayerSezioni = new List<string>();
        public static List<object[]> StratoUnico_Finale = new List<object[]>();
        /// <summary>
        /// XYZ starts selected and the NEZ and LLE flags start off. Nothing in this class keeps the
        /// three flags mutually exclusive, so keeping them consistent is left to whatever code
        /// switches one of them.
        /// </summary>
        public static bool Coordinate_XYZ = true;
        public static bool Coordinate_NEZ = false;
        public static bool Coordinate_LLE = false;
        public static bool TraslazioneAssi = false;
        public static double TraslazioneAssiLungo_X = 0.0;
        public static double TraslazioneAssiLungo_Y = 0.0;
        public static bool ProprietacoordinateScelta = false;
        public static bool misura = false;
        public static bool VisualizzaCoordinateCursore = false;
        public static List<Struttura> Lista_ModelliImportati = new List<Struttura>();
        public static bool Trasparenza = false;
        public static int LivelloTrasparenza = 100;
        public static double RaggioSondaggio = 1.0;
        public static bool UniformaSuperficieInferioreModello3D = true;
        public static List<Terreno> Lista_ArchivioTerreni = new List<Terreno>();
        public static string Layer_Sondaggi = Class_Translate.Traduci(2500);
        public static string Layer_SupTopo = Class_Translate.Traduci(2550);
        public static string Layer_SupFalda = Class_Translate.Traduci(2534);
        public static string Layer_PianiSezioni = Class_Translate.Traduci(2540);
        public static string Layer_Punti = Class_Translate.Traduci(2450);
        public static string Layer_GraficoProve = Class_Translate.Traduci(2418);
        public static string Layer_GradienteTopografia = Class_Translate.Traduci(2492);
        public static string Layer_TextureTopografia = Class_Translate.Traduci(2391);
        public static string Layer_SezioniCostruiteManuale = Class_Translate.Traduci(2385);
        public static string Layer_Default = Class_Translate.Traduci(2409);
        public static bool ImportSenzaDialogTopografia = false;
        /// <summary>
        /// Private instance created with the class and shared by every method of the partial class
        /// that uses it.
        /// </summary>
        private static Class_Utility U = new Class_Utility();
        /// <summary>
        /// Pairs a point with its note; only Key takes part in equality through
        /// ItemEqualityComparer.
        /// </summary>
        private class Item
        {
            public Point3D Key;
            public string NotaPunto;
        }
        /// <summary>
        /// Treats two Items as equal when their Keys compare equal with the == operator, and hashes
        /// by Key alone, so NotaPunto is ignored. With this comparer a HashSet or Distinct keeps
        /// just one of two items that share a point, whatever their notes. GetHashCode throws on an
        /// Item whose Key is null.
        /// </summary>
        private class ItemEqualityComparer : IEqualityComparer<Item>
        {
            public bool Equals(Item x, Item y)
            {
                return x.Key == y.Key;
            }
            public int GetHashCode(Item obj)
            {
                return obj.Key.GetHashCode();
            }
        }
        public static List<Point3D> Lista_PuntiTopografiaDaEliminare = new List<Point3D>();
        public static List<SezioneManuale> Lista_SezioneManuale = new List<SezioneManuale>();
        /// <summary>
        /// A new SezioneManuale exists from the start, so the field is not null before any section
        /// is built.
        /// </summary>
        public static SezioneManuale SezioneManualeInCostruzione = new SezioneManuale();
        public static List<Point3D> Lista_SondaggiModel_Manuale = new List<Point3D>();
        public static List<int> Lista_IndiciSondaggiModMan = new List<int>();
        public static bool ImpostaPiano_ModellazioneManuale = false;
        public static bool ModellazioneManuale_Attiva = false;
        public static bool Specchia_MM = false;
        public static string Layer_temp_modellazione = Class_Translate.Traduci(2394);
        /// <summary>
        /// Both sondaggio fields start as new Sondaggio objects rather than null.
        /// </summary>
        public static Sondaggio sondaggio1_MM = new Sondaggio();
        public static Sondaggio sondaggio2_MM = new Sondaggio();
        public static List<Sondaggio> Lista_Sondaggi_ModellazioneManuale = new List<Sondaggio>();
        public static string TipoTerreno1_MM = Class_Translate.Traduci(2300);
        public static string TipoTerreno2_MM = Class_Translate.Traduci(2348);
        /// <summary>
        /// Both colours start as Color.Empty, which IsEmpty detects. It does not compare equal to
        /// Color.Black or Color.Transparent even though its ARGB value is zero.
        /// </summary>
        public static Color Colore1_MM = Color.Empty;
        public static Color Colore2_MM = Color.Empty;
        public static EntityList List_RiferimentoStrati = new EntityList();
        public static bool Sondaggi1_Selezionato = false;
        public static bool Sondaggi2_Selezionato = false;
        public static List<Bitmap> Lista_IconeStrati = new List<Bitmap>();
        public static List<Strato> Lista_Strati_MM = new List<Strato>();
        /// <summary>
        /// Private holder of a sondaggio index, a list element index, a count, a type name and a
        /// colour, with public fields and no logic.
        /// </summary>
        private class StratiDoppi
        {
            public int indiceSondaggio;
            public int indice_elementoLista;
            public int NumeroStratiUguali;
            public string TipoDiStrato;
            public Color ColoreStrato;
        }
        private static List<StratiDoppi> Lista_StratiDoppi = new List<StratiDoppi>();
        public static bool DisegnaLinea_CostruzioneStrati_MM = false;
        /// <summary>
        /// Both points start null rather than as a point, so reading X or Y before they are
        /// assigned throws.
        /// </summary>
        public static Point3D PuntodiPartenza1 = null;
        public static Point3D PuntodiPartenza2 = null;
        public static List<Point3D> PuntiSuperficie_Strato_MM = new List<Point3D>();
        public static List<Line> LineeSuperficie_Strato_MM = new List<Line>();
        /// <summary>
        /// The three indices start at -1, a value no list index can take, so a check for -1 marks
        /// an index that has not been set yet.
        /// </summary>
        public static int IndiceStratoNellaLista_MM = -1;
        public static int IndiceStratoNelSondaggio1_MM = -1;
        public static int IndiceStratoNelSondaggio2_MM = -1;
        public static bool ModificaSuperficieSuperiore_MM = false;
        public static bool ModificaSuperficieInferiore_MM = false;
        /// <summary>
        /// Starts at 0, unlike the -1 used for IndiceSezioneManuale_Modifica, so it already names a
        /// valid position whenever the list has at least one item.
        /// </summary>
        public static int IndiceSezioneManuale_TreeView = 0;
        public static bool StratiCreati_Manuale = false;
        public static bool Costruzione3DManualeInCorso = false;
        public static List<Circle> Lista_Cerchi = new List<Circle>();
        public static List<devDept.Eyeshot.Entities.Point> Lista_Punti_ClickStratoSingolo = new List<devDept.Eyeshot.Entities.Point>();
        public static List<Point3D> Lista_PuntiCollegatiA_Punti_ClickStratoSingolo = new List<Point3D>();
        private static List<double> ListaPosizioneSondaggio_Strato = new List<double>();
        public static List<double> List_Distanze = new List<double>();
        public static bool StratoSingoloCollegato = false;
        public static bool FineDisegnoStratoSingolo = false;
        public static string NomeDiProgettazioneStratoSuccessivo = "";
        public static string NomeDiProgettazioneStratoPrecedente = "";
        public static int IndiceSezioneManuale_Modifica = -1;
        public static List<Point3D> Punti_TopografiaEliminati_in_ModificaSezione = new List<Point3D>();
        private static Sec GSec = new Sec();
        /// <summary>
        /// One Random is created with the class and shared. Random is not thread-safe, so calls
        /// from several threads at once can corrupt its state.
        /// </summary>
        private static Random rnd = new Random();
    }
}
