/*
 * Bundles instance helpers used with Eyeshot geometry and WinForms controls: in-place list edits
 * for points, strings, colours, bitmaps, triangles, meshes, materials and primitive values; a
 * static lookup that makes sure a per-language soil archive file exists; and number checks for
 * text boxes and grid cells. The list helpers build a fresh List, then clear the caller's list and
 * refill it, so the caller keeps the same list instance and sees the change in place. Numeric text
 * first passes through SostituisciSeparatore, which asks ControlloSeparatoreDecimale for the
 * current culture's decimal mark, and then through float.TryParse; the text-box and grid checks
 * use this chain and clear anything that does not parse. None of the methods read the colour
 * fields or any other instance state.
 */
#nullable disable
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace GM3D

{
    public class Class_Utility
    {
        /// <summary>
        /// Soil colour palette kept as public, mutable instance fields, one Color per soil name,
        /// each built from fixed RGB values at full opacity (Color.FromArgb with three arguments
        /// sets alpha to 255). Each Class_Utility instance holds its own values, so a change made
        /// through one instance is not seen by another.
        /// </summary>
        public Color TerrenoVegetale = Color.FromArgb(20, 50, 15);
        public Color Ciottoli = Color.FromArgb(75, 75, 75);
        public Color Ghiaia = Color.FromArgb(213, 199, 165);
        public Color GhiaiaFine = Color.FromArgb(213, 199, 193);
        public Color GhiaiaSabbiosa = Color.FromArgb(219, 216, 193);
        public Color Sabbia = Color.FromArgb(219, 216, 154);
        public Color SabbiaGhiaiosa = Color.FromArgb(243, 216, 154);
        public Color SabbiaSciolta = Color.FromArgb(219, 216, 80);
        public Color SabbiaMediamenteAddensata = Color.FromArgb(243, 171, 85);
        public Color SabbiaDensa = Color.FromArgb(219, 191, 171);
        public Color SabbiaLimosaSciolta = Color.FromArgb(197, 191, 171);
        public Color SabbiaLimosaMediamenteAddensata = Color.FromArgb(197, 211, 171);
        public Color SabbiaLimosaDensa = Color.FromArgb(197, 233, 171);
        public Color SabbiaArgillosaSciolta = Color.FromArgb(236, 199, 176);
        public Color SabbiaArgillosaMediamenteAddensata = Color.FromArgb(255, 151, 176);
        public Color SabbiaArgillosaDensa = Color.FromArgb(255, 121, 85);
        public Color Limo = Color.FromArgb(255, 251, 220);
        public Color LimoConGhiaia = Color.FromArgb(223, 222, 189);
        public Color LimoConSabbia = Color.FromArgb(201, 222, 189);
        public Color LimoConArgilla = Color.FromArgb(183, 198, 189);
        public Color Argilla = Color.FromArgb(141, 198, 189);
        public Color ArgillaLimosa = Color.FromArgb(141, 159, 189);
        public Color ArgillaLimosaMolle = Color.FromArgb(141, 223, 181);
        public Color ArgillaLimosaMedia = Color.FromArgb(141, 249, 181);
        public Color ArgillaLimosaConsistente = Color.FromArgb(185, 249, 181);
        public Color ArgillaConSabbia = Color.FromArgb(185, 182, 172);
        public Color ArgillaConGhiaia = Color.FromArgb(191, 200, 195);
        /// <summary>
        /// Rimuove i punti che compaiono in entrambe le liste
        /// </summary>
        /// <param name="Punti">Lista contenente tutti i punti</param>
        /// <param name="PuntiDaRimuovere">Lista dei punti da eliminare</param>
        public void RimuoviSetDiPunti3D(List<Point3D> Punti, List<Point3D> PuntiDaRimuovere)
        {
            // Kept points are collected here and written back only at the end, so Punti is not
            // changed while it is still being indexed.
            List<Point3D> tempList = new List<Point3D>();
            // With nothing to remove the inner loop never runs and would keep no point.
            if (PuntiDaRimuovere.Count == 0)
            {
                return;
            }
            // A point is kept only when the inner loop reaches the last entry of PuntiDaRimuovere
            // without a match; a match breaks out early and the point is dropped. Every copy in
            // Punti is tested on its own, so all copies of a removed point go and all copies of a
            // kept point stay. Example: Punti {A,B,A,C} with PuntiDaRimuovere {A} leaves {B,C}.
            // The cost is Punti.Count times PuntiDaRimuovere.Count comparisons with ==.
            for (int i = 0; i < Punti.Count; i++)
            {
                for (int j = 0; j < PuntiDaRimuovere.Count; j++)
                {
                    if (Punti[i] == PuntiDaRimuovere[j])
                    {
                        break;
                    }
                    else
                    {
                        if (j == PuntiDaRimuovere.Count - 1)
                        {
                            tempList.Add(Punti[i]);
                        }
                    }
                }
            }

            // Clearing and refilling keeps the caller's list object, so any other reference to
            // Punti sees the filtered content.
            Punti.Clear();
            Punti.AddRange(tempList);
        }



        /// <summary>
        /// Cerca l'archivio dei terreni per la lingua corrente e lo crea se non esiste
        /// </summary>
        /// <returns></returns>
        internal static string CercaArchivioTerreni()
        {
            // The archive name is keyed by the translation layer's current language code in upper
            // case, so "it" and "IT" both lead to the same file, param_IT.ini.
            string Language = Dormeto.Translation.ClassTranslate.Translate().CurrentLanguage.ToUpper();
            // The path is built by plain concatenation with backslashes under the executable's
            // startup folder. The Geology\Archive folder must already exist, or File.Create below
            // throws DirectoryNotFoundException.
            string archivio = Application.StartupPath + @"\Geology\Archive\param_" + Language + ".ini";

            // An existing file is returned untouched, whatever it contains; only a missing file is
            // seeded with default content.
            if (!File.Exists(archivio))
            {
                // File.Create returns an open FileStream; closing it at once releases the handle
                // so that File.WriteAllText can reopen the file and write it.
                File.Create(archivio).Close();
                // Only EN, FR and IT have their own seed text; any other language code falls to
                // the default branch, whose entries use "_Suelo" keys and Spanish names.
                switch (Language)
                {
                    case "EN":
                        // The English seed holds a [SOIL] section of 28 entries, a [LITHO] section
                        // of 5 entries and ten further section headers with no entries. Each entry
                        // is a verbatim string, so its backslashes are written literally as field
                        // separators and are not escapes. Lines end with "\n" only.
                        File.WriteAllText(archivio,
                                          "[SOIL]\n" +
                                          @"1_Soil=Vegetable soil\20\50\15\8E\B1\5A\G\C2\N\1\SC\SC\50" + "\n" +
                                          @"2_Soil=Cobblestones\75\75\75\8D\A7\58\G\C3\D\4\NC\WC\100" + "\n" +

                                          @"3_Soil=Gravel\255\255\192\8D\A7\58\G\C3\D\4\WC\WC\100" + "\n" +
                                          @"4_Soil=Fine gravel\213\199\192\8D\82\56\G\C4\D\4\WGL\WC\100" + "\n" +
                                          @"5_Soil=Gravelly sand\219\215\192\8E\91\57\G\C5\D\4\WS\WC\100" + "\n" +

                                          @"6_Soil=Sand\255\255\128\8E\93\59\S\C2\D\3\MV\MC\100" + "\n" +
                                          @"7_Soil=Gravelly sand\255\255\192\8F\92\58\S\C3\D\3\WC\WC\100" + "\n" +
                                          @"8_Soil=Loose sand\255\255\0\8E\93\61\S\C5\S\2\NC\NS\100" + "\n" +
                                          @"9_Soil=Medium dense sand\255\170\0\8D\95\57\S\C4\M\2\SC\MS\100" + "\n" +
                                          @"10_Soil=Dense sand\192\192\255\0E\96\5C\S\C2\D\2\GC\DS\100" + "\n" +

                                          @"11_Soil=Loose silty sand\255\0\170\8E\93\5B\SM\C3\S\2\MS\NS\100" + "\n" +
                                          @"12_Soil=Medium dense silty sand\255\128\85\8E\94\5A\SM\C3\M\2\SP\MS\100" + "\n" +
                                          @"13_Soil=Dense silty sand\150\150\0\8D\92\5A\SM\C4\D\2\WC\DS\100" + "\n" +
                                          @"14_Soil=Loose clayey sand\191\0\128\8D\95\58\SC\C3\S\2\GC\NS\100" + "\n" +
                                          @"15_Soil=Medium dense clayey sand\150\0\192\8E\95\5A\SC\C3\M\2\GP\MS\100" + "\n" +
                                          @"16_Soil=Dense clayey sand\100\0\100\8D\91\5B\SC\C4\D\2\WC\DS\100" + "\n" +

                                          @"17_Soil=Silt\255\255\96\8E\90\5B\M\C3\M\1\ML\ML\100" + "\n" +
                                          @"18_Soil=Silt with some gravel\255\255\224\8F\92\56\M\C3\M\1\ML\ML\100" + "\n" +
                                          @"19_Soil=Silt with some sand\255\255\224\8F\96\59\M\C3\M\1\ML\ML\100" + "\n" +
                                          @"20_Soil=Silt with some clay\194\194\225\8E\92\56\M\C3\M\1\ML\ML\100" + "\n" +

                                          @"21_Soil=Clay\134\134\225\8D\94\5B\C\C3\M\0\CL\CL\100" + "\n" +
                                          @"22_Soil=Silty clay\96\96\175\8E\94\5E\CM\C2\A\0\MH\MH\100" + "\n" +
                                          @"23_Soil=Soft silty clay\96\160\255\8E\95\5B\CM\C2\M\0\CH\MH\100" + "\n" +
                                          @"24_Soil=Medium silty clay\96\85\255\8E\93\5A\CM\C4\S\0\GM\MH\100" + "\n" +
                                          @"25_Soil=Stiff silty clay\96\64\120\8E\92\5C\CM\C4\A\0\GC\MH\100" + "\n" +
                                          @"26_Soil=Clay with some gravel\175\130\175\8F\90\5D\C\C3\M\0\MH\MH\100" + "\n" +
                                          @"27_Soil=Clay with some sand\255\192\175\8E\94\5F\C\C2\M\0\CH\MH\100" + "\n" +
                                          @"28_Soil=Clay with some silt\191\195\191\8E\93\5D\C\C4\M\0\CH\MH\100" + "\n" +

                                          "[LITHO]\n" +
                                          @"1_Litho=Alluvial fluvial - lagoon deposits\234\255\251\0" + "\n" +
                                          @"2_Litho=Limestone\0\129\155\1" + "\n" +
                                          @"3_Litho=Sedimentary rock\0\128\0\2" + "\n" +
                                         @"4_Litho=Metamorphic rock\192\0\192\3" + "\n" +
                                         @"5_Litho=Igneous rock\0\130\141\4" + "\n" +
                                        "[PROPERTIES]\n" +
                                        "[STASURV]\n" +
                                        "[DEFORMO]\n" +
                                        "[DUCTILITA]\n" +
                                        "[TIXO]\n" +
                                        "[NOTE]\n" +
                                        "[WATR]\n" +
                                        "[FROST]\n" +
                                        "[CULTIV]\n" +
                                        "[BIBLIO]\n"
                        );
                        break;
                    case "FR":
                        // The French seed has 27 [SOIL] entries, numbered 1_Soil to 27_Soil,
                        // followed by the same 5 [LITHO] entries and the same ten headers with no
                        // entries.
                        File.WriteAllText(archivio, "[SOIL]\n" +
                                         @"1_Soil=Sol végétal\20\50\15\0E\B1\5A\D\C2\D\1\SC\SC\50" + "\n" +
                                         @"2_Soil=Galets\75\75\75\0D\A7\58\D\C3\D\1\NC\WC\100" + "\n" +
                                         @"3_Soil=Gravier\213\199\165\0D\A7\58\D\C3\D\1\WC\WC\100" + "\n" +
                                         @"4_Soil=Gravier fin\213\199\165\0D\82\56\D\C4\D\1\WGL\WC\100" + "\n" +
                                         @"5_Soil=Gravier argileux\219\216\193\0E\8D\56\D\C5\D\1\WS\WC\100" + "\n" +
                                         @"6_Soil=Sable\219\216\154\0E\93\59\S\C2\D\2\SC\SC\100" + "\n" +
                                         @"7_Soil=Sable graveleux\243\216\154\0F\92\58\S\C3\D\2\WC\WC\100" + "\n" +
                                         @"8_Soil=Sable lâche\219\216\80\0E\93\61\S\C5\S\2\NC\NS\100" + "\n" +
                                         @"9_Soil=Sable moyen dense\243\171\85\0D\93\57\S\C4\M\2\SC\MS\100" + "\n" +
                                         @"10_Soil=Sable dense\219\191\171\0E\96\5C\S\C2\D\2\GC\DS\100" + "\n" +
                                         @"11_Soil=Sable limoneux lâche\197\191\171\0E\93\5B\S\C3\S\2\MS\NS\100" + "\n" +
                                         @"12_Soil=Sable limoneux moyen dense\197\211\171\0E\94\5A\S\C3\M\2\SP\MS\100" + "\n" +
                                         @"13_Soil=Sable limoneux dense\197\233\171\0D\92\5A\S\C4\D\2\WC\DS\100" + "\n" +
                                         @"14_Soil=Sable argileux lâche\236\199\176\0D\95\58\S\C3\S\2\GC\NS\100" + "\n" +
                                         @"15_Soil=Sable argileux moyen dense\255\151\176\0E\95\5A\S\C3\M\2\GP\MS\100" + "\n" +
                                         @"16_Soil=Sable argileux dense\255\121\85\0D\91\5B\S\C4\D\2\WC\DS\100" + "\n" +
                                         @"17_Soil=Limon\255\251\220\0E\90\5B\M\C3\M\0\ML\ML\100" + "\n" +
                                         @"18_Soil=Limon avec un peu de gravier\223\222\189\0F\92\56\M\C3\M\0\ML\ML\100" + "\n" +
                                         @"19_Soil=Limon avec un peu de sable\201\222\189\0F\96\59\M\C3\M\0\ML\ML\100" + "\n" +
                                         @"20_Soil=Limon avec un peu d'argile\183\198\189\0E\92\56\M\C3\M\0\ML\ML\100" + "\n" +
                                         @"21_Soil=Argile\141\198\189\0D\94\5B\C\C3\M\0\CL\CL\100" + "\n" +
                                         @"22_Soil=Argile limoneuse\141\159\189\0E\94\5E\C\C2\A\0\MH\MH\100" + "\n" +
                                         @"23_Soil=Argile limoneuse molle\141\223\181\0E\95\5B\C\C2\M\0\CH\MH\100" + "\n" +
                                         @"24_Soil=Argile limoneuse약 moyenne\141\249\181\0E\93\5A\C\C4\S\0\GM\MH\100" + "\n" +
                                         @"25_Soil=Argile limoneuse약 consistante\185\249\181\0E\92\5C\C\C4\A\0\GC\MH\100" + "\n" +
                                         @"26_Soil=Argile avec un peu de gravier\185\182\172\0F\90\5D\C\C3\M\0\MH\MH\100" + "\n" +
                                         @"27_Soil=Argile avec un peu de sable\191\200\195\0E\94\5F\C\C2\M\0\CH\MH\100" + "\n" +
                                         @"[LITHO]\n" +
                                         @"1_Litho=Dépot alluvial - lagune\234\255\251\0" + "\n" +
                                         @"2_Litho=Calcaire\0\129\155\1" + "\n" +
                                         @"3_Litho=Roche sédimentaire\0\128\0\2" + "\n" +
                                        @"4_Litho=Roche métamorphique\192\0\192\3" + "\n" +
                                         @"5_Litho=Roche ignée\0\130\141\4" + "\n" +
                                        "[PROPERTIES]\n" +
                                        "[STASURV]\n" +
                                        "[DEFORMO]\n" +
                                        "[DUCTILITA]\n" +
                                        "[TIXO]\n" +
                                        "[NOTE]\n" +
                                        "[WATR]\n" +
                                        "[FROST]\n" +
                                        "[CULTIV]\n" +
                                        "[BIBLIO]\n"
                        );
                        break;
                    case "IT":
                        // Unlike the other three seeds, the Italian one separates the fields of
                        // each entry with commas rather than backslashes; it has 28 [SOIL] entries
                        // and 5 [LITHO] entries.
                        File.WriteAllText(archivio, "[SOIL]\n" +
                                        @"1_Soil=Terreno vegetale,20,50,15,0E,B1,5A,D,C2,D,1,SC,SC,50" + "\n" +
                                        @"2_Soil=Ciottoli,75,75,75,0D,A7,58,D,C3,D,1,NC,WC,100" + "\n" +
                                        @"3_Soil=Ghiaia,255,255,192,0D,A7,58,D,C3,D,1,WC,WC,100" + "\n" +
                                        @"4_Soil=Ghiaia fine,213,199,165,0D,82,56,D,C4,D,1,WGL,WC,100" + "\n" +
                                        @"5_Soil=Ghiaia argillosa,219,216,193,0E,8D,56,D,C5,D,1,WS,WC,100" + "\n" +
                                        @"6_Soil=Sabbie,255,255,128,0E,93,59,S,C2,D,2,MV,MC,100" + "\n" +
                                        @"7_Soil=Sabbie ghiaiose,255,255,192,0F,92,58,S,C3,D,2,WC,WC,100" + "\n" +
                                        @"8_Soil=Sabbie sciolte,255,255,0,0E,93,61,S,C5,S,2,NC,NS,100" + "\n" +
                                        @"9_Soil=Sabbie medio addensate,255,170,0,0D,95,57,S,C4,M,2,SC,MS,100" + "\n" +
                                        @"10_Soil=Sabbie addensate,192,192,255,0E,96,5C,S,C2,D,2,GC,DS,100" + "\n" +
                                        @"11_Soil=Sabbie limose sciolte,255,0,170,0E,93,5B,S,C3,S,2,MS,NS,100" + "\n" +
                                        @"12_Soil=Sabbie limose medio addensate,255,128,85,0E,94,5A,S,C3,M,2,SP,MS,100" + "\n" +
                                        @"13_Soil=Sabbie limose addensate,150,150,0,0D,92,5A,S,C4,D,2,WC,DS,100" + "\n" +
                                        @"14_Soil=Sabbie argillose sciolte,191,0,128,0D,95,58,S,C3,S,2,GC,NS,100" + "\n" +
                                        @"15_Soil=Sabbie argillose medio addensate,150,0,192,0E,95,5A,S,C3,M,2,GP,MS,100" + "\n" +
                                        @"16_Soil=Sabbie argillose addensate,100,0,100,0D,91,5B,S,C4,D,2,WC,DS,100" + "\n" +
                                        @"17_Soil=Limo,255,255,96,0E,90,5B,M,C3,M,0,ML,ML,100" + "\n" +
                                        @"18_Soil=Limo con ghiaia,255,255,224,0F,92,56,M,C3,M,0,ML,ML,100" + "\n" +
                                        @"19_Soil=Limo con sabbia,255,255,224,0F,96,59,M,C3,M,0,ML,ML,100" + "\n" +
                                        @"20_Soil=Limo con argilla,194,194,225,0E,92,56,M,C3,M,0,ML,ML,100" + "\n" +
                                        @"21_Soil=Argilla,134,134,225,0D,94,5B,C,C3,M,0,CL,CL,100" + "\n" +
                                        @"22_Soil=Argilla limosa,96,96,175,0E,94,5E,C,C2,A,0,MH,MH,100" + "\n" +
                                        @"23_Soil=Argilla limosa molle,96,160,255,0E,95,5B,C,C2,M,0,CH,MH,100" + "\n" +
                                        @"24_Soil=Argilla limosa media,96,85,255,0E,93,5A,C,C4,S,0,GM,MH,100" + "\n" +
                                        @"25_Soil=Argilla limosa consistente,96,64,120,0E,92,5C,C,C4,A,0,GC,MH,100" + "\n" +
                                        @"26_Soil=Argilla con ghiaia,175,130,175,0F,90,5D,C,C3,M,0,MH,MH,100" + "\n" +
                                        @"27_Soil=Argilla con sabbia,255,192,175,0E,94,5F,C,C2,M,0,CH,MH,100" + "\n" +
                                        @"28_Soil=Argilla con limo,191,195,191,0E,93,5D,C,C4,M,0,CH,MH,100" + "\n" +
                                        "[LITHO]\n" +
                                        @"1_Litho=Alluvioni fluviali - depositi lagunari,234,255,251,0" + "\n" +
                                        @"2_Litho=Calcare,0,129,155,1" + "\n" +
                                        @"3_Litho=Roccia sedimentaria,0,128,0,2" + "\n" +
                                        @"4_Litho=Roccia metamorfica,192,0,192,3" + "\n" +
                                        @"5_Litho=Roccia ignea,0,130,141,4" + "\n" +
                                        "[PROPERTIES]\n" +
                                        "[STASURV]\n" +
                                        "[DEFORMO]\n" +
                                        "[DUCTILITA]\n" +
                                        "[TIXO]\n" +
                                        "[NOTE]\n" +
                                        "[WATR]\n" +
                                        "[FROST]\n" +
                                        "[CULTIV]\n" +
                                        "[BIBLIO]\n"
                        );
                        break;
                    default:
                        // The default seed keeps the [SOIL] header but names its keys 1_Suelo to
                        // 28_Suelo, while its [LITHO] keys stay n_Litho as in the other languages.
                        File.WriteAllText(archivio, "[SOIL]\n" +
                                        @"1_Suelo=Suelo vegetal\20\50\15\0E\B1\5A\D\C2\D\1\SC\SC\50" + "\n" +
                                        @"2_Suelo=Piedras\75\75\75\0D\A7\58\D\C3\D\1\NC\WC\100" + "\n" +
                                        @"3_Suelo=Grava\213\199\192\0D\A7\58\D\C3\D\1\WC\WC\100" + "\n" +
                                        @"4_Suelo=Grava fina\213\199\192\0D\82\56\D\C4\D\1\WGL\WC\100" + "\n" +
                                        @"5_Suelo=Grava arcillosa\219\216\193\0E\8D\56\D\C5\D\1\WS\WC\100" + "\n" +
                                        @"6_Suelo=Arenas\255\255\128\0E\93\59\D\C2\D\2\MV\MC\100" + "\n" +
                                        @"7_Suelo=Arenas con grava\255\255\192\0F\92\58\D\C3\D\2\WC\WC\100" + "\n" +
                                        @"8_Suelo=Arenas sueltas\255\255\0\0E\93\61\D\C5\S\2\NC\NS\100" + "\n" +
                                        @"9_Suelo=Arenas de medio denso\255\170\0\0D\95\57\D\C4\M\2\SC\MS\100" + "\n" +
                                        @"10_Suelo=Arenas de denso\192\192\244\0E\96\5C\D\C2\D\2\GC\DS\100" + "\n" +
                                        @"11_Suelo=Arena limosas sueltas\255\0\170\0E\93\5B\D\C3\S\2\MS\NS\100" + "\n" +
                                        @"12_Suelo=Arena limosas medio densa\255\128\85\0E\94\5A\D\C3\M\2\SP\MS\100" + "\n" +
                                        @"13_Suelo=Arena limosas densas\150\150\0\0D\92\5A\D\C4\D\2\WC\DS\100" + "\n" +
                                        @"14_Suelo=Arena arcillosas sueltas\191\0\128\0E\95\58\D\C3\S\2\GC\NS\100" + "\n" +
                                        @"15_Suelo=Arenas de medio denso arcilloso \150\0\192\0E\95\5A\D\C3\M\2\GP\MS\100" + "\n" +
                                        @"16_Suelo=Arena arcillosas densas\100\0\100\0D\91\5B\D\C4\D\2\WC\DS\100" + "\n" +
                                        @"17_Suelo=Cieno\255\255\96\0E\90\5B\M\C3\M\0\ML\ML\100" + "\n" +
                                        @"18_Suelo=Cieno con grava\175\130\175\0F\92\56\M\C3\M\0\ML\ML\100" + "\n" +
                                        @"19_Suelo=Cieno con arena\175\130\175\0F\96\59\M\C3\M\0\ML\ML\100" + "\n" +
                                        @"20_Suelo=Cieno con arcilla\194\194\225\0E\92\56\M\C3\M\0\ML\ML\100" + "\n" +
                                        @"21_Suelo=Arcilla\134\134\225\0D\94\5B\D\C3\M\0\CL\CL\100" + "\n" +
                                        @"22_Suelo=Arcilla arenosa\96\96\175\0E\94\5E\D\C2\A\0\MH\MH\100" + "\n" +
                                        @"23_Suelo=Arcilla arenosa blanda\96\160\255\0E\95\5B\D\C2\M\0\CH\MH\100" + "\n" +
                                        @"24_Suelo=Arcilla arenosa media\96\85\255\0E\93\5A\D\C4\S\0\GM\MH\100" + "\n" +
                                        @"25_Suelo=Arcilla arenosa consistente\96\64\120\0E\92\5C\D\C4\A\0\GC\MH\100" + "\n" +
                                        @"26_Suelo=Arcilla con grava\175\130\175\0F\90\5D\D\C3\M\0\MH\MH\100" + "\n" +
                                        @"27_Suelo=Arcilla con arena\255\192\175\0E\94\5F\D\C2\M\0\CH\MH\100" + "\n" +
                                        @"28_Suelo=Arcilla con cieno\191\195\191\0E\93\5D\D\C4\M\0\CH\MH\100" + "\n" +
                                        "[LITHO]\n" +
                                        @"1_Litho=Depósitos de lagunas y aluviales\234\255\251\0" + "\n" +
                                        @"2_Litho=Piedrapómez\0\129\155\1" + "\n" +
                                        @"3_Litho=Roca sedimentaria\0\128\0\2" + "\n" +
                                        @"4_Litho=Roca metamórfica\192\0\192\3" + "\n" +
                                        @"5_Litho=Roca ígnea\0\130\141\4" + "\n" +
                                        "[PROPERTIES]\n" +
                                        "[STASURV]\n" +
                                        "[DEFORMO]\n" +
                                        "[DUCTILITA]\n" +
                                        "[TIXO]\n" +
                                        "[NOTE]\n" +
                                        "[WATR]\n" +
                                        "[FROST]\n" +
                                        "[CULTIV]\n" +
                                        "[BIBLIO]\n"
                        );
                        break;
                }
            }
            // The same path is returned whether the file was found or has just been created, so
            // callers can open it straight away.
            return archivio;
        }
        /// <summary>
        /// Dichiara e istanzia una nuova lista dello stesso tipo della lista in ingresso e copia il contenuto della lista in ingresso in quella in uscita.
        /// </summary>
        /// <param name="list">Lista in ingresso da copiare.</param>
        /// <returns></returns>
        public List<Point3D> CopyListP3D(List<Point3D> list)
        {
            // Builds a new list holding the same elements in the same order; adding or removing
            // items on either list afterwards does not affect the other. A null argument throws at
            // list.Count.
            List<Point3D> listout = new List<Point3D>();
            for (int i = 0; i < list.Count; i++) listout.Add(list[i]);
            return listout;
        }
        /// <summary>
        /// Dichiara e istanzia una nuova lista dello stesso tipo della lista in ingresso e copia il contenuto della lista in ingresso in quella in uscita.
        /// </summary>
        /// <param name="list">Lista in ingresso da copiare.</param>
        /// <returns></returns>
        public List<string> CopyListString(List<string> list)
        {
            // The same element-by-element copy for strings; because strings are immutable, entries
            // in the copy can be replaced without touching the source.
            List<string> listout = new List<string>();
            for (int i = 0; i < list.Count; i++) listout.Add(list[i]);
            return listout;
        }
        /// <summary>
        /// Con questo metodo puoi cambiare un valore all'interno di una Lista di string
        /// </summary>
        /// <param name="ListaDiString">lista di stringhe</param>
        /// <param name="index">indice della stringa di nostro interesse</param>
        /// <param name="new_string">nuova stringa da metter al posto della vecchia</param>
        public void Replace_ListString(List<string> ListaDiString, int index, string new_string)
        {
            // The whole list is rebuilt, with new_string at position index and every other element
            // unchanged. An index that is negative or not below Count matches no position, so the
            // contents stay as they were and no exception is raised. Example: {"a","b","c"} with
            // index 1 and "x" gives {"a","x","c"}; with index 5 it stays {"a","b","c"}.
            List<string> ListaDiStringFINALE = new List<string>();
            for (int i = 0; i < ListaDiString.Count; i++)
            {
                if (i == index)
                {
                    ListaDiStringFINALE.Add(new_string);
                }
                else
                {
                    ListaDiStringFINALE.Add(ListaDiString[i]);
                }
            }
            // The result goes back into the caller's list rather than being returned, which is why
            // the method returns nothing.
            ListaDiString.Clear();
            ListaDiString.AddRange(ListaDiStringFINALE);
        }
        /// <summary>
        /// Con questo metodo puoi cambiare un valore all'interno di una ListaPoint3D
        /// </summary>
        /// <param name="ListaPoint3D">ListaPoint3D di punti</param>
        /// <param name="index">indice della stringa di nostro interesse</param>
        /// <param name="new_point">nuovo punto da mettere al posto del vecchio</param>
        public void Replace_ListPoint3D(List<Point3D> ListaPoint3D, int index, Point3D new_point)
        {
            // Works like Replace_ListString but for Point3D: only position index changes, and an
            // out-of-range index leaves the list as it was.
            List<Point3D> ListaPoint3DFINALE = new List<Point3D>();
            for (int i = 0; i < ListaPoint3D.Count; i++)
            {
                if (i == index)
                {
                    ListaPoint3DFINALE.Add(new_point);
                }
                else
                {
                    ListaPoint3DFINALE.Add(ListaPoint3D[i]);
                }
            }
            // Clear and AddRange keep the same List instance, so any other holder of ListaPoint3D
            // sees the replaced point.
            ListaPoint3D.Clear();
            ListaPoint3D.AddRange(ListaPoint3DFINALE);
        }
        /// <summary>
        /// Con questo metodo posso eliminare un punto da una lista di punti
        /// </summary>
        /// <param name="ListaPoint3D"></param>
        /// <param name="X_point">punto da elminare</param>
        public void EliminaPunti_ListPoint3D(List<Point3D> ListaPoint3D, Point3D X_point)
        {
            // When the point is absent, the Contains check skips the rebuild and leaves the list
            // untouched.
            if (ListaPoint3D.Contains(X_point))
            {
                List<Point3D> ListaPoint3DFINALE = new List<Point3D>();
                for (int i = 0; i < ListaPoint3D.Count; i++)
                {
                    // Every element that compares equal to X_point is dropped, not just the first
                    // one, so {P,Q,P} with X_point P becomes {Q}.
                    if (ListaPoint3D[i] != X_point) ListaPoint3DFINALE.Add(ListaPoint3D[i]);
                }
                ListaPoint3D.Clear();
                ListaPoint3D.AddRange(ListaPoint3DFINALE);
            }
        }

        /// <summary>
        /// Con questo metodo posso eliminare un punto da una Array di punti.
        /// </summary>
        /// <param name="ArrayPoint3D"></param>
        /// <param name="X_point">punto da elminare</param>
        public Point3D[] EliminaPunti_ArrayPoint3D(Point3D[] ArrayPoint3D, Point3D X_point)
        {
            // LINQ Contains on the array decides whether any work is needed. When the point is
            // absent, the same array instance is returned; otherwise a new, shorter array is
            // returned.
            if (ArrayPoint3D.Contains(X_point))
            {
                List<Point3D> ListaPoint3DFINALE = new List<Point3D>();
                for (int i = 0; i < ArrayPoint3D.Length; i++)
                {
                    // All copies of X_point are left out. The input array itself is never
                    // modified, so callers have to use the returned array.
                    if (ArrayPoint3D[i] != X_point) ListaPoint3DFINALE.Add(ArrayPoint3D[i]);
                }
                return ListaPoint3DFINALE.ToArray();
            }
            // No copy is made here, so the caller gets back the very array it passed in.
            return ArrayPoint3D;
        }

        /// <summary>
        /// Con questo metodo puoi cambiare un valore all'interno di una Lista di Color
        /// </summary>
        /// <param name="ListaColor"></param>
        /// <param name="index">indice della stringa di nostro interesse</param>
        /// <param name="new_color">nuovo colore da mettere al posto quello vecchio</param>
        public void Replace_List_Color(List<System.Drawing.Color> ListaColor, int index, System.Drawing.Color new_color)
        {
            // The same rebuild-and-refill pattern for colours: position index gets new_color,
            // every other colour is copied, and an out-of-range index changes nothing.
            List<System.Drawing.Color> ListaColoreFINALE = new List<System.Drawing.Color>();
            for (int i = 0; i < ListaColor.Count; i++)
            {
                if (i == index)
                {
                    ListaColoreFINALE.Add(new_color);
                }
                else
                {
                    ListaColoreFINALE.Add(ListaColor[i]);
                }
            }
            ListaColor.Clear();
            ListaColor.AddRange(ListaColoreFINALE);
        }
        /// <summary>
        /// Con questo metodo puoi cambiare un valore all'interno di una Lista di Bitmap
        /// </summary>
        /// <param name="ListaBitmap"></param>
        /// <param name="index">indice della stringa di nostro interesse</param>
        /// <param name="new_bitmap">nuova bitmap da mettere al posto di quella vecchia</param>
        public void Replace_List_Bitmap(List<System.Drawing.Bitmap> ListaBitmap, int index, System.Drawing.Bitmap new_bitmap)
        {
            // Only the entry in the list is swapped. The Bitmap previously at index is not
            // disposed here, so releasing it stays with whoever owns it.
            List<System.Drawing.Bitmap> ListaBitmapFINALE = new List<Bitmap>();
            for (int i = 0; i < ListaBitmap.Count; i++)
            {
                if (i == index)
                {
                    ListaBitmapFINALE.Add(new_bitmap);
                }
                else
                {
                    ListaBitmapFINALE.Add(ListaBitmap[i]);
                }
            }
            // Writing back into the caller's list means any control or collection holding this
            // same list instance sees the new bitmap.
            ListaBitmap.Clear();
            ListaBitmap.AddRange(ListaBitmapFINALE);
        }
        /// <summary>
        /// Con questo metodo, posso cambiare il contenuto di un' lista di Object con un nuovo Object
        /// </summary>
        /// <param name="ListaObject">List di Object</param>
        /// <param name="index">1ndice dell'object di nostro interesse</param>
        /// <param name="new_object">nuovo object</param>
        public void Replace_List(List<Object> ListaObject, int index, Object new_object)
        {
            // Elements are held as object references, so value types stored in this list are
            // boxed. As in the other Replace methods, an out-of-range index leaves the list as it
            // was.
            List<Object> ListaObjectFINALE = new List<Object>();
            for (int i = 0; i < ListaObject.Count; i++)
            {
                if (i == index)
                {
                    ListaObjectFINALE.Add(new_object);
                }
                else
                {
                    ListaObjectFINALE.Add(ListaObject[i]);
                }
            }
            ListaObject.Clear();
            ListaObject.AddRange(ListaObjectFINALE);
        }
        /// <summary>
        /// Con questo metodo, posso cambiare il contenuto di un' lista di Triangle con un nuovo Triangle
        /// </summary>
        /// <param name="ListaTriangle">List di Triangle</param>
        /// <param name="index">1ndice del Triangle di nostro interesse</param>
        /// <param name="new_Triangle">nuovo Triangle</param>
        public void Replace_ListTriangle(List<Triangle> ListaTriangle, int index, Triangle new_Triangle)
        {
            // Rebuilds the triangle list with new_Triangle at position index; the other triangles
            // keep their order, and an index outside 0..Count-1 leaves the list unchanged.
            List<Triangle> ListaTriangleFINALE = new List<Triangle>();
            for (int i = 0; i < ListaTriangle.Count; i++)
            {
                if (i == index)
                {
                    ListaTriangleFINALE.Add(new_Triangle);
                }
                else
                {
                    ListaTriangleFINALE.Add(ListaTriangle[i]);
                }
            }
            ListaTriangle.Clear();
            ListaTriangle.AddRange(ListaTriangleFINALE);
        }
        /// <summary>
        /// Con questo metodo, posso eliminare dalla lista i Triangle con gli stessi vertici di quello scelto
        /// </summary>
        /// <param name="ListaTriangle">List di Triangle</param>
        /// <param name="X_Triangle">il Triangle da eliminare</param>
        public void EliminaTriangle_ListTriangle(List<Triangle> ListaTriangle, Triangle X_Triangle)
        {
            // A triangle is kept when its Vertices differ, point by point, from the chosen one's,
            // and every matching triangle is removed.
            List<Triangle> ListaTriangleFINALE = new List<Triangle>();
            // SequenceEqual compares Vertices position by position, so a triangle with the same
            // points listed in another order does not match and is kept. A null X_Triangle throws
            // on the first pass.
            for (int i = 0; i < ListaTriangle.Count; i++)
            {
                if (!ListaTriangle[i].Vertices.SequenceEqual(X_Triangle.Vertices)) ListaTriangleFINALE.Add(ListaTriangle[i]);
            }
            // Clearing and refilling the same list lets other references to ListaTriangle see the
            // removal.
            ListaTriangle.Clear();
            ListaTriangle.AddRange(ListaTriangleFINALE);
        }
        /// <summary>
        /// Con questo metodo, posso cambiare il contenuto di un' lista di double con un nuovo double
        /// </summary>
        /// <param name="ListaDouble">List di double</param>
        /// <param name="index">1ndice del double di nostro interesse</param>
        /// <param name="new_double">nuovo Double</param>
        public void Replace_ListDouble(List<double> ListaDouble, int index, double new_double)
        {
            // The same single-position replacement for doubles. Example: {1.0, 2.0, 3.0} with
            // index 2 and 9.5 gives {1.0, 2.0, 9.5}.
            List<double> ListaDoubleFINALE = new List<double>();
            for (int i = 0; i < ListaDouble.Count; i++)
            {
                if (i == index)
                {
                    ListaDoubleFINALE.Add(new_double);
                }
                else
                {
                    ListaDoubleFINALE.Add(ListaDouble[i]);
                }
            }
            ListaDouble.Clear();
            ListaDouble.AddRange(ListaDoubleFINALE);
        }
        /// <summary>
        /// Con questo metodo, posso cambiare il contenuto di un' lista di bool con un nuovo bool
        /// </summary>
        /// <param name="ListaObject">List di bool</param>
        /// <param name="index">1ndice del bool di nostro interesse</param>
        /// <param name="new_object">nuovo bool</param>
        public void Replace_ListBool(List<bool> ListaObject, int index, bool new_object)
        {
            // The same single-position replacement for bool values; with an empty list the loop
            // does not run and the list stays empty.
            List<bool> ListaObjectFINALE = new List<bool>();
            for (int i = 0; i < ListaObject.Count; i++)
            {
                if (i == index)
                {
                    ListaObjectFINALE.Add(new_object);
                }
                else
                {
                    ListaObjectFINALE.Add(ListaObject[i]);
                }
            }
            ListaObject.Clear();
            ListaObject.AddRange(ListaObjectFINALE);
        }
        /// <summary>
        /// Con questo metodo, posso cambiare il contenuto di un' lista di Material con un nuovo Material
        /// </summary>
        /// <param name="ListaObject">List di Material</param>
        /// <param name="index">1ndice dell'Material di nostro interesse</param>
        /// <param name="new_Material">nuovo Material</param>
        public void Replace_ListMaterial(List<Material> ListaObject, int index, Material new_Material)
        {
            // The same single-position replacement for Material references; the old Material is
            // only dropped from the list, and nothing else is done with it.
            List<Material> ListaObjectFINALE = new List<Material>();
            for (int i = 0; i < ListaObject.Count; i++)
            {
                if (i == index)
                {
                    ListaObjectFINALE.Add(new_Material);
                }
                else
                {
                    ListaObjectFINALE.Add(ListaObject[i]);
                }
            }
            ListaObject.Clear();
            ListaObject.AddRange(ListaObjectFINALE);
        }
        /// <summary>
        /// Con questo metodo, posso cambiare il contenuto di un' lista di Mesh con un nuovo Mesh
        /// </summary>
        /// <param name="ListaMesh">List di Mesh</param>
        /// <param name="index">1ndice dell'Mesh di nostro interesse</param>
        /// <param name="new_Mesh">nuovo Mesh</param>
        public void Replace_ListMesh(List<Mesh> ListaMesh, int index, Mesh new_Mesh)
        {
            // The same single-position replacement for Mesh references; the displaced Mesh is only
            // removed from the list, and the list keeps its instance so shared references see the
            // change.
            List<Mesh> ListaMeshFINALE = new List<Mesh>();
            for (int i = 0; i < ListaMesh.Count; i++)
            {
                if (i == index)
                {
                    ListaMeshFINALE.Add(new_Mesh);
                }
                else
                {
                    ListaMeshFINALE.Add(ListaMesh[i]);
                }
            }
            ListaMesh.Clear();
            ListaMesh.AddRange(ListaMeshFINALE);
        }
        /// <summary>
        /// Se la Lista2 è contenuta nella Lista1 Restituisce true;
        /// </summary>
        /// <param name="Lista1"></param>
        /// <param name="Lista2"></param>
        /// <returns></returns>
        public bool Contains_AllItems(List<Point3D> Lista1, List<Point3D> Lista2)
        {
            // ReturnValue becomes true only after a match is found, so an empty Lista2 yields
            // false rather than true.
            bool ReturnValue = false;
            // Each point of Lista2 is searched for in Lista1 with ==. The first point that reaches
            // the last Lista1 entry without a match ends the method with false. Example: Lista1
            // {A,B,C} with Lista2 {C,A} gives true; with Lista2 {A,D} it returns false at D.
            for (int i = 0; i < Lista2.Count; i++)
            {
                // If Lista1 is empty, the inner loop never runs, so no early false is returned and
                // the result stays false. Repeated points in Lista2 are each checked, but a single
                // copy in Lista1 satisfies all of them.
                for (int j = 0; j < Lista1.Count; j++)
                {
                    if (Lista2[i] == Lista1[j])
                    {
                        ReturnValue = true;
                        break;
                    }
                    else if (j == Lista1.Count - 1)
                    {
                        // Returning here skips the remaining Lista2 points, since one missing
                        // point is enough to decide.
                        return false;
                    }
                }
            }
            return ReturnValue;
        }

        /// <summary>
        /// Metodo di controllo su un textbox, verifica il numero inserito.
        /// </summary>
        /// <param name="t"></param>
        public void Controllo_TextBox(TextBox t)
        {
            // Only non-null text is checked. The separator is normalized first so that the parse
            // below sees the current culture's decimal mark.
            if (t.Text != null)
            {
                string controllo = SostituisciSeparatore(t.Text);
                // EliminaSegnoNegativo returns text containing "+" or "-" unchanged; otherwise it
                // strips every "´" character before the parse.
                controllo = EliminaSegnoNegativo(controllo);
                // Anything float.TryParse rejects, including empty text and a lone "-", clears the
                // box. Example on a comma culture: "3.5" becomes "3,5", parses, and stays in the
                // box as "3,5".
                if (!float.TryParse(controllo, out _))
                {
                    t.Text = string.Empty;
                }
                else
                {
                    // Writing the normalized text back shows the user the culture's decimal mark,
                    // even when the input already parsed.
                    t.Text = controllo;
                }
                // Assigning Text moves the caret, so it is put back at the end and typing
                // continues after the corrected value.
                t.Select(t.TextLength, 0);
            }
        }

        /// <summary>
        /// Converte una stringa in un double arrotondato a 3 decimali
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public double ConvertiInDouble(string val)
        {
            // A null input is treated as "0", so the method returns 0 instead of throwing.
            if (val == null) val = "0";
            val = SostituisciSeparatore(val);
            double x;
            // The text is parsed as a float under the current culture, widened to double and
            // rounded to 3 decimals with ties away from zero. Example: "2,3456" on a comma culture
            // gives 2.346. Because the parse goes through float, only about seven significant
            // digits of the input reach the rounding. Text that does not parse gives 0, so 0 also
            // stands for bad input.
            if (float.TryParse(val, out float valore)) x = Math.Round(Convert.ToDouble(valore), 3, System.MidpointRounding.AwayFromZero);
            else x = 0;
            return x;
        }
        /// <summary>
        /// Converte una stringa in un float se è possibile, al contrario restituisce 0.
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public float ConvertiInFloat(string val)
        {
            // There is no null guard here: a null val throws from Replace inside
            // SostituisciSeparatore. After normalization the text is parsed twice, once to test it
            // and once to return the value, and text that does not parse gives 0.
            val = SostituisciSeparatore(val);
            if (float.TryParse(val, out _)) return float.Parse(val);
            else return 0;
        }
        /// <summary>
        /// Grafica per la griglia della funzione di verifica puntuale
        /// </summary>
        /// <param name="g"></param>
        public void Grid(DataGridView g)
        {
            // These header colours take effect only because EnableHeadersVisualStyles is turned
            // off just after; with visual styles on, the theme paints the headers.
            g.RowHeadersDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            g.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            g.EnableHeadersVisualStyles = false;
            g.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Cells are right-aligned and show numbers with three decimals; "F3" applies only to
            // numeric values, so a string stored in a cell is shown as it is.
            g.DefaultCellStyle.Format = "F3";
            g.GridColor = System.Drawing.SystemColors.ControlLight;
            // Sorting is disabled on each column present at this moment; columns added after this
            // call keep their own sort mode.
            foreach (DataGridViewColumn column in g.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Enable double buffering for DataGridView
            // This is to ensure smooth scrolling
            if (!System.Windows.Forms.SystemInformation.TerminalServerSession)
            {
                //Set non-public property
                g.GetType().GetProperty(
                    "DoubleBuffered",
                    BindingFlags.Instance |
                        BindingFlags.NonPublic)
                    .SetValue(g, true, null);
            }
        }
        /// <summary>
        /// Metodo di controllo su un grid, verifica il numero inserito.
        /// </summary>
        /// <param name="g"></param>
        public void Controllo_Grid(DataGridView g)
        {
            // CurrentCell must be set, because with no current cell this line throws. Only plain
            // text-box cells are checked, so combo-box, check-box and other cell types are left
            // alone.
            if (g[g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex].GetType() == typeof(DataGridViewTextBoxCell))
            {
                // A cell whose Value is null is skipped rather than cleared.
                if (g[g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex].Value != null)
                {
                    // The cell value goes through the same chain as in Controllo_TextBox:
                    // conversion to string, separator normalization, then EliminaSegnoNegativo.
                    string controllo = SostituisciSeparatore(Convert.ToString(g[g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex].Value));
                    controllo = EliminaSegnoNegativo(controllo);
                    // Text that does not parse is replaced by an empty string and the method
                    // stops. Text that parses is written back in its normalized form, so "1.25" on
                    // a comma culture is stored as "1,25".
                    if (!float.TryParse(controllo, out _))
                    {
                        g[g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex].Value = "";
                        return;
                    }
                    // What is written back is still a string, not a number, so the cell's Value
                    // keeps a string type.
                    g[g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex].Value = controllo;
                }
            }
        }
        /// <summary>
        /// Metodo per correagghere sul grid il valore corretto del separatore decimale (. o ,).
        /// </summary>
        /// <param name="g"></param>
        public void ControlloSeparatore_Grid(DataGridView g)
        {
            // Same cell checks as Controllo_Grid, but without EliminaSegnoNegativo, so only the
            // decimal mark is corrected before the parse.
            if (g[g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex].GetType() == typeof(DataGridViewTextBoxCell))
            {
                if (g[g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex].Value != null)
                {
                    string controllo = SostituisciSeparatore(Convert.ToString(g[g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex].Value));
                    // Text that still does not parse after the separator swap is cleared to "" and
                    // the method returns.
                    if (!float.TryParse(controllo, out _))
                    {
                        g[g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex].Value = "";
                        return;
                    }
                    g[g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex].Value = controllo;
                }
            }
        }
        /// <summary>
        /// Verifica qual'è il sepetatore decimale attualmente in uso
        /// </summary>
        /// <returns>true = .|false = ,</returns>
        public bool ControlloSeparatoreDecimale()
        {
            // Reads the culture of the calling thread, so the answer can differ between threads
            // and changes if CurrentCulture is changed while the program runs.
            bool ctr = false;
            // Convert.ToChar on a string needs exactly one character, so a culture whose decimal
            // separator has more than one character makes this throw FormatException. Any single
            // character other than "." gives false.
            if (Convert.ToChar(Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator).ToString() == ".") ctr = true;
            return ctr;
        }
        /// <summary>
        /// Sostituisce quelle di default con quello in uso
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public string SostituisciSeparatore(string val)
        {
            // Every "." becomes "," when the culture's mark is not ".", and every "," becomes "."
            // otherwise, so both marks end up as one and the same character. Example: on a comma
            // culture "2.5" becomes "2,5"; on a dot culture "2,5" becomes "2.5". A null val throws
            // at Replace.
            if (!ControlloSeparatoreDecimale()) val = val.Replace('.'.ToString(), ','.ToString());
            else val = val.Replace(','.ToString(), '.'.ToString());
            return val;
        }
        /// <summary>
        /// Verifica e poi elimina se non serve un sengo negativo da una stringa di 
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public string EliminaSegnoNegativo(string val)
        {
            // Text with a "+" or "-" anywhere is returned unchanged; only text with neither sign
            // has every "´" character removed. Example: "1´5" becomes "15", while "-1´5" stays
            // "-1´5".
            if (val.Contains("+") || val.Contains("-")) return val;
            val = val.Replace("´", "");
            return val;
        }
    }
}

#nullable restore
