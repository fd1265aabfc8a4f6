/*
 * Serializes the whole project, held in the static state of this partial class, to a TextWriter as
 * line-oriented text. Scrivi_tutto writes the header and a mode line, then the topographic and
 * water-table meshes if present, the boreholes, and every layer's surfaces, borders, heights,
 * colour, material, type and side-face lines. It then calls Scrivi_SezioniManuali, Scrivi_Sezioni
 * and Stampa_DatiRaster_Modificato, with the imported models written between the sections and the
 * raster data. Counts are written before the items they announce, and the same bc.hc(0x0000F552)
 * line recurs between blocks, so the line order itself is the format. Any exception is caught once
 * at the top, and the path is added to the recent list only after a full write.
 */
using ClassLibrary_Stratigrafia3D;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using GM3D;

namespace GM3D
{
    public static partial class CalcoliGM3D
    {
        /// <summary>
        /// Writes every block in a fixed order and adds Percorso to the recent list through
        /// Form_GM3D.AggiungiRecente; Percorso is used for nothing else. Lines written before a
        /// failure stay in tw.
        /// </summary>
        public static void Scrivi_tutto(TextWriter tw, string Percorso)
        {
            try
            {
                // These two bc.hc lines are always the first two lines of the output, before any
                // mode or geometry data.
                tw.WriteLine(bc.hc(0x0000F1C8));
                tw.WriteLine(bc.hc(0x0000F1EB));

                // Records which way the layers were built. The manual flag picks bc.hc(0x0000F151)
                // and any other state picks bc.hc(0x0000F5A4), so exactly one of the two lines is
                // written.
                if (StratiCreati_Manuale == true)
                {
                    tw.WriteLine(bc.hc(0x0000F151));
                }
                else
                {
                    tw.WriteLine(bc.hc(0x0000F5A4));
                }

                tw.WriteLine(bc.hc(0x0000F552));

                // The topographic block is written only when its mesh exists. When
                // mesh_Sup_Topografica is null, nothing of that block appears, including its
                // trailing bc.hc(0x0000F552) line.
                if (mesh_Sup_Topografica != null)
                {
                    ScriviSuperficieTopografica(tw);

                    tw.WriteLine(bc.hc(0x0000F552));
                }

                // The water-table block is likewise skipped entirely when mesh_Sup_Falda is null.
                // When present, it is wrapped by the bc.hc(0x0000F550) line and the recurring
                // bc.hc(0x0000F552) lines.
                if (mesh_Sup_Falda != null)
                {
                    tw.WriteLine(bc.hc(0x0000F550));
                    tw.WriteLine(bc.hc(0x0000F552));

                    ScriviFalda(tw);

                    tw.WriteLine(bc.hc(0x0000F552));
                }

                tw.WriteLine(bc.hc(0x0000F552));
                tw.WriteLine(bc.hc(0x0000F544));
                // The borehole count comes before the boreholes, so the number of blocks that
                // follow is known in advance. With an empty list, "0" is written and the loop adds
                // nothing.
                tw.WriteLine(Lista_Sondaggi.Count);
                tw.WriteLine(bc.hc(0x0000F552));

                for (int i = 0; i < Lista_Sondaggi.Count; ++i)
                {
                    // Each borehole heading carries a 1-based index: i = 0 gives the bc.hc text
                    // followed by "1". SalvaSondaggioEDP then writes that borehole's own lines.
                    tw.WriteLine(bc.hc(0x0000F574) + (i + 1).ToString());
                    tw.WriteLine(bc.hc(0x0000F552));

                    SalvaSondaggioEDP(tw, Lista_Sondaggi[i]);

                    tw.WriteLine(bc.hc(0x0000F552));
                }

                tw.WriteLine(bc.hc(0x0000F552));
                tw.WriteLine(bc.hc(0x0000F56A));

                // The layer count written here depends on state. When layers are neither manual
                // nor created and manual sections exist, the first element returned by
                // NumeroMassimoStratiNeiSondaggi is written. Otherwise Lista_Strato.Count is
                // written. The loop below always iterates Lista_Strato, whichever count was
                // written.
                if (StratiCreati_Manuale == false && StratiCreati == false && Lista_SezioneManuale.Count > 0)
                {
                    int maxnumstrati = NumeroMassimoStratiNeiSondaggi()[0];

                    tw.WriteLine(maxnumstrati);

                }
                else
                {
                    tw.WriteLine(Lista_Strato.Count);
                }


                tw.WriteLine(bc.hc(0x0000F552));

                for (int i = 0; i < Lista_Strato.Count; ++i)
                {
                    // Each layer block starts with a 1-based heading, then its design name on its
                    // own line. The same index i + 1 is appended to each sub-heading in the block.
                    tw.WriteLine(bc.hc(0x0000F514) + (i + 1).ToString());
                    tw.WriteLine(Lista_Strato[i].NomeStrato_Progettazione);
                    tw.WriteLine(bc.hc(0x0000F507) + (i + 1).ToString());
                    tw.WriteLine(bc.hc(0x0000F552));
                    tw.WriteLine(bc.hc(0x0000F537) + (i + 1).ToString());

                    for (int j = 0; j < Lista_Strato[i].Lista_SuperficieSuperiore.Count; ++j)
                    {
                        // Each point becomes one line of X, Y and Z joined by bc.hc(0x0000F4C7).
                        // The parameterless ToString uses the current culture, so the decimal
                        // separator follows the machine's settings; for example, 1.5 prints as
                        // "1,5" under a comma-decimal culture.
                        tw.WriteLine(Lista_Strato[i].Lista_SuperficieSuperiore[j].X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_SuperficieSuperiore[j].Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_SuperficieSuperiore[j].Z.ToString());
                    }

                    tw.WriteLine(bc.hc(0x0000F552));
                    tw.WriteLine(bc.hc(0x0000F4FD) + (i + 1).ToString());

                    for (int j = 0; j < Lista_Strato[i].Lista_SuperficieInferiore.Count; ++j)
                    {
                        tw.WriteLine(Lista_Strato[i].Lista_SuperficieInferiore[j].X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_SuperficieInferiore[j].Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_SuperficieInferiore[j].Z.ToString());
                    }

                    tw.WriteLine(bc.hc(0x0000F552));
                    tw.WriteLine(bc.hc(0x0000CC7F) + (i + 1).ToString());

                    for (int j = 0; j < Lista_Strato[i].Lista_BordoSuperiore.Count; ++j)
                    {
                        tw.WriteLine(Lista_Strato[i].Lista_BordoSuperiore[j].X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_BordoSuperiore[j].Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_BordoSuperiore[j].Z.ToString());
                    }

                    tw.WriteLine(bc.hc(0x0000F552));
                    tw.WriteLine(bc.hc(0x0000CC0E) + (i + 1).ToString());

                    for (int j = 0; j < Lista_Strato[i].Lista_BordoInferiore.Count; ++j)
                    {
                        tw.WriteLine(Lista_Strato[i].Lista_BordoInferiore[j].X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_BordoInferiore[j].Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_BordoInferiore[j].Z.ToString());
                    }



                    // Manual borders are written only for manually built layers. Each border is a
                    // list of point lists, and every inner list gets a heading with both the layer
                    // and border numbers. For example, the second border of the third layer is
                    // headed by bc.hc(0x0000C093) + "3" + bc.hc(0x0000C051) + "2".
                    if (StratiCreati_Manuale == true)
                    {
                        tw.WriteLine(bc.hc(0x0000F552));
                        tw.WriteLine(bc.hc(0x0000CC2A) + (i + 1).ToString());

                        for (int k = 0; k < Lista_Strato[i].Lista_BordoSuperiore_Manuale.Count; ++k)
                        {
                            tw.WriteLine(bc.hc(0x0000C093) + (i + 1).ToString() + bc.hc(0x0000C051) + (k + 1).ToString());

                            for (int j = 0; j < Lista_Strato[i].Lista_BordoSuperiore_Manuale[k].Count; ++j)
                            {
                                tw.WriteLine(Lista_Strato[i].Lista_BordoSuperiore_Manuale[k][j].X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_BordoSuperiore_Manuale[k][j].Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_BordoSuperiore_Manuale[k][j].Z.ToString());

                            }
                        }


                        tw.WriteLine(bc.hc(0x0000F552));
                        tw.WriteLine(bc.hc(0x0000C04F) + (i + 1).ToString());

                        for (int k = 0; k < Lista_Strato[i].Lista_BordoInferiore_Manuale.Count; ++k)
                        {
                            tw.WriteLine(bc.hc(0x0000C093) + (i + 1).ToString() + bc.hc(0x0000C051) + (k + 1).ToString());

                            for (int j = 0; j < Lista_Strato[i].Lista_BordoInferiore_Manuale[k].Count; ++j)
                            {
                                tw.WriteLine(Lista_Strato[i].Lista_BordoInferiore_Manuale[k][j].X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_BordoInferiore_Manuale[k][j].Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_BordoInferiore_Manuale[k][j].Z.ToString());

                            }
                        }

                    }



                    tw.WriteLine(bc.hc(0x0000F552));
                    tw.WriteLine(bc.hc(0x0000C031) + (i + 1).ToString());

                    // Heights are written one value per line, with no count in front. The number
                    // of lines up to the next bc.hc(0x0000F552) is the only measure of how many
                    // there are.
                    for (int j = 0; j < Lista_Strato[i].Lista_AltezzaSondaggio.Count; ++j)
                    {
                        tw.WriteLine(Lista_Strato[i].Lista_AltezzaSondaggio[j]);
                    }

                    tw.WriteLine(bc.hc(0x0000F552));
                    tw.WriteLine(bc.hc(0x0000C7C6) + (i + 1).ToString());

                    // The ARGB colour is written only when the material name's text equals
                    // bc.hc(0x0000C49E); otherwise the fixed bc.hc(0x0000C4B3) line takes its
                    // place. ToArgb packs alpha, red, green and blue into a signed int, so opaque
                    // red (0xFFFF0000) is written as -65536.
                    if (Lista_Strato[i].NomeMaterialeStrato.ToString() == bc.hc(0x0000C49E))
                    {
                        int color = Lista_Strato[i].ColoreStrato.ToArgb();
                        string color_str = color.ToString();
                        tw.WriteLine(color_str);
                    }
                    else
                    {
                        tw.WriteLine(bc.hc(0x0000C4B3));
                    }

                    tw.WriteLine(bc.hc(0x0000F552));
                    tw.WriteLine(bc.hc(0x0000DBD2) + (i + 1).ToString());
                    tw.WriteLine(Lista_Strato[i].NomeMaterialeStrato.ToString());
                    tw.WriteLine(bc.hc(0x0000F552));
                    tw.WriteLine(bc.hc(0x0000DB6E) + (i + 1).ToString());
                    tw.WriteLine(Lista_Strato[i].TipoStrato.ToString());
                    tw.WriteLine(bc.hc(0x0000F552));
                    tw.WriteLine(bc.hc(0x0000DB02) + (i + 1).ToString());

                    // Each side-face entry is read at indices 0 to 3, so every entry must hold at
                    // least four lines. A shorter entry throws, and the exception lands in the
                    // catch below. Each line becomes start X, Y, Z, then bc.hc(0x0000DF8A), then
                    // end X, Y, Z.
                    if (StratiCreati == true)
                    {
                        for (int j = 0; j < Lista_Strato[i].Lista_LineeContornoFacceLaterali.Count; ++j)
                        {
                            tw.WriteLine(bc.hc(0x0000DF82) + (j + 1).ToString());
                            tw.WriteLine(Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][0].StartPoint.X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][0].StartPoint.Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][0].StartPoint.Z.ToString() + bc.hc(0x0000DF8A) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][0].EndPoint.X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][0].EndPoint.Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][0].EndPoint.Z.ToString());
                            tw.WriteLine(Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][1].StartPoint.X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][1].StartPoint.Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][1].StartPoint.Z.ToString() + bc.hc(0x0000DF8A) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][1].EndPoint.X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][1].EndPoint.Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][1].EndPoint.Z.ToString());
                            tw.WriteLine(Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][2].StartPoint.X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][2].StartPoint.Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][2].StartPoint.Z.ToString() + bc.hc(0x0000DF8A) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][2].EndPoint.X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][2].EndPoint.Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][2].EndPoint.Z.ToString());
                            tw.WriteLine(Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][3].StartPoint.X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][3].StartPoint.Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][3].StartPoint.Z.ToString() + bc.hc(0x0000DF8A) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][3].EndPoint.X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][3].EndPoint.Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][3].EndPoint.Z.ToString());
                            tw.WriteLine(bc.hc(0x0000F552));
                        }
                    }

                    // This block repeats the previous one under the manual flag. If both
                    // StratiCreati and StratiCreati_Manuale are true, the side-face lines of each
                    // layer are written twice in a row.
                    if (StratiCreati_Manuale == true)
                    {
                        for (int j = 0; j < Lista_Strato[i].Lista_LineeContornoFacceLaterali.Count; ++j)
                        {
                            tw.WriteLine(bc.hc(0x0000DF82) + (j + 1).ToString());
                            tw.WriteLine(Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][0].StartPoint.X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][0].StartPoint.Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][0].StartPoint.Z.ToString() + bc.hc(0x0000DF8A) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][0].EndPoint.X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][0].EndPoint.Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][0].EndPoint.Z.ToString());
                            tw.WriteLine(Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][1].StartPoint.X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][1].StartPoint.Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][1].StartPoint.Z.ToString() + bc.hc(0x0000DF8A) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][1].EndPoint.X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][1].EndPoint.Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][1].EndPoint.Z.ToString());
                            tw.WriteLine(Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][2].StartPoint.X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][2].StartPoint.Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][2].StartPoint.Z.ToString() + bc.hc(0x0000DF8A) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][2].EndPoint.X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][2].EndPoint.Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][2].EndPoint.Z.ToString());
                            tw.WriteLine(Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][3].StartPoint.X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][3].StartPoint.Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][3].StartPoint.Z.ToString() + bc.hc(0x0000DF8A) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][3].EndPoint.X.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][3].EndPoint.Y.ToString() + bc.hc(0x0000F4C7) + Lista_Strato[i].Lista_LineeContornoFacceLaterali[j][3].EndPoint.Z.ToString());
                            tw.WriteLine(bc.hc(0x0000F552));
                        }
                    }

                    tw.WriteLine(bc.hc(0x0000F552));
                }

                tw.WriteLine(bc.hc(0x0000F552));

                // Manual sections are written before the ordinary sections. Scrivi_SezioniManuali
                // writes nothing at all when Lista_SezioneManuale is empty, while Scrivi_Sezioni
                // always writes its count.
                Scrivi_SezioniManuali(tw);

                Scrivi_Sezioni(tw);

                tw.WriteLine(bc.hc(0x0000F552));
                tw.WriteLine(bc.hc(0x0000DEFD));
                // The imported-model count precedes the model blocks, in the same pattern as the
                // borehole count.
                tw.WriteLine(Lista_ModelliImportati.Count);
                tw.WriteLine(bc.hc(0x0000F552));

                for (int i = 0; i < Lista_ModelliImportati.Count; i++)
                {
                    tw.WriteLine(bc.hc(0x0000DE1C) + (i + 1).ToString());
                    tw.WriteLine(bc.hc(0x0000F552));

                    //Scrivi Percorso File
                    tw.WriteLine(bc.hc(0x0000DE37));
                    // The file path, model name and layer name are each written with WriteLine as
                    // stored. A null string is written as an empty line.
                    tw.WriteLine(Lista_ModelliImportati[i].PercorsoFile);
                    tw.WriteLine(bc.hc(0x0000F552));

                    //Scrivi Nome Modello
                    tw.WriteLine(bc.hc(0x0000DE2A));
                    tw.WriteLine(Lista_ModelliImportati[i].NomeModello);
                    tw.WriteLine(bc.hc(0x0000F552));

                    //Scrivi Nome Del Layer Nel Quale È Stato Importato Il Modello
                    tw.WriteLine(bc.hc(0x0000DDC1));
                    tw.WriteLine(Lista_ModelliImportati[i].NomeLayerModello);
                    tw.WriteLine(bc.hc(0x0000F552));

                    tw.WriteLine(bc.hc(0x0000DD96));
                    // Only the insertion point is written here as a coordinate triple. The model's
                    // full placement follows in the transformation matrix further down.
                    tw.WriteLine(Lista_ModelliImportati[i].Modello.InsertionPoint.X.ToString() + bc.hc(0x0000F4C7) + Lista_ModelliImportati[i].Modello.InsertionPoint.Y.ToString() + bc.hc(0x0000F4C7) + Lista_ModelliImportati[i].Modello.InsertionPoint.Z.ToString());
                    tw.WriteLine(bc.hc(0x0000F552));



                    tw.WriteLine(bc.hc(0x0000DDBC));
                    // The stored file content goes out in one WriteLine. If it contains line
                    // breaks, it spans several output lines before the next bc.hc(0x0000F552).
                    tw.WriteLine(Lista_ModelliImportati[i].ContenutoFile);
                    tw.WriteLine(bc.hc(0x0000F552));

                    //Scrivi Tutti I Float Della Matrice Di Trasformazione Del Modello
                    tw.WriteLine(bc.hc(0x0000DD73));

                    // The matrix dimensions are written first, then every element in row-major
                    // order on a single line, each followed by bc.hc(0x0000F4C7). For a 4×4
                    // matrix, that line holds 16 values, each formatted with the bc.hc(0x0000DD1B)
                    // format string.
                    float[,] matriceTrasformazione = Lista_ModelliImportati[i].Modello.Transformation.GetFloatMatrix();
                    tw.WriteLine(matriceTrasformazione.GetLength(0).ToString() + bc.hc(0x0000F4C7) + matriceTrasformazione.GetLength(1).ToString());

                    for (int j = 0; j < matriceTrasformazione.GetLength(0); j++)
                    {
                        for (int k = 0; k < matriceTrasformazione.GetLength(1); k++)
                        {
                            tw.Write(matriceTrasformazione[j, k].ToString(bc.hc(0x0000DD1B)));
                            tw.Write(bc.hc(0x0000F4C7));
                        }
                    }

                    // Because the loop above uses Write, this WriteLine ends the matrix line, so
                    // its bc.hc text shares that line with the last value.
                    tw.WriteLine(bc.hc(0x0000F552));

                }


                // Raster data is always the last block and is called even when no raster texture
                // exists. In that case, Stampa_DatiRaster_Modificato writes only its closing line.
                Stampa_DatiRaster_Modificato(tw);

                // The path is added to the recent list only after every block was written without
                // an exception.
                Form_GM3D.AggiungiRecente(Percorso);
            }
            catch
            {
                // The bare catch swallows any exception, including a failure inside the called
                // writers. It shows an error dialog built from translation entry 7200 and does not
                // rethrow.
                MessageBox.Show(Dormeto.Translation.ClassTranslate.Translate().Lr(7200,bc.hc(0x0000DD1D)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// When a texture mesh exists, writes the raster image path, the history count, and one
        /// entry per history step. It always ends with bc.hc(0x0000D3F5), the same line that opens
        /// the block, so without a texture that single line is all that is written.
        /// </summary>
        public static void Stampa_DatiRaster_Modificato(TextWriter tw)
        {
            if (mesh_Sup_Texture != null)
            {
                //Scrivi Percorso File
                tw.WriteLine(bc.hc(0x0000DC2B));

                tw.WriteLine(bc.hc(0x0000D3F5));
                tw.WriteLine(bc.hc(0x0000D3FB));
                tw.WriteLine(Class_Raster.PercorsoFileImmagineRaster);
                tw.WriteLine(bc.hc(0x0000D3E9));
                // The history count is written before the entries, so the number of entry pairs
                // that follow is known.
                tw.WriteLine(Class_Raster.Raster_history.Count.ToString());


                for (int i = 0; i < Class_Raster.Raster_history.Count; ++i)
                {
                    // Unlike the other blocks, history entries are numbered from 0: the first
                    // entry's heading ends in "0".
                    tw.WriteLine(bc.hc(0x0000D383) + i.ToString());

                    // Scale X, scale Y, shift X, shift Y and rotation go on one line, separated by
                    // bc.hc(0x0000D3B3). Each value uses its current-culture ToString.
                    tw.WriteLine(Class_Raster.Raster_history[i].ScalaX.ToString() + bc.hc(0x0000D3B3) + Class_Raster.Raster_history[i].ScalaY.ToString() + bc.hc(0x0000D3B3) + Class_Raster.Raster_history[i].TraslaX.ToString() + bc.hc(0x0000D3B3) + Class_Raster.Raster_history[i].TraslaY.ToString() + bc.hc(0x0000D3B3) + Class_Raster.Raster_history[i].Ruota.ToString());


                    // A missing rotation centre is written as the triple 0, 0, 0. Every entry
                    // therefore has exactly two lines, whether or not a centre was ever set.
                    if (Class_Raster.Raster_history[i].UltimoCentroDiRotazRaster == null)
                    {
                        tw.WriteLine(0.ToString() + bc.hc(0x0000D3B3) + 0.ToString() + bc.hc(0x0000D3B3) + 0.ToString());
                    }
                    else
                    {
                        tw.WriteLine(Class_Raster.Raster_history[i].UltimoCentroDiRotazRaster.X.ToString() + bc.hc(0x0000D3B3) + Class_Raster.Raster_history[i].UltimoCentroDiRotazRaster.Y.ToString() + bc.hc(0x0000D3B3) + Class_Raster.Raster_history[i].UltimoCentroDiRotazRaster.Z.ToString());
                    }

                }

            }

            tw.WriteLine(bc.hc(0x0000D3F5));
        }

        /// <summary>
        /// Writes the manual-section block only when at least one manual section exists; otherwise
        /// it writes nothing, with no count and no closing line. When sections exist, the block
        /// ends with bc.hc(0x0000D1DD).
        /// </summary>
        public static void Scrivi_SezioniManuali(TextWriter tw)
        {
            if (Lista_SezioneManuale.Count > 0)
            {
                tw.WriteLine(bc.hc(0x0000D3B1));
                tw.WriteLine(bc.hc(0x0000D3A7));
                tw.WriteLine(bc.hc(0x0000D3A5));
                tw.WriteLine(Lista_SezioneManuale.Count);
                tw.WriteLine(bc.hc(0x0000D3A7));

                for (int r = 0; r < Lista_SezioneManuale.Count; r++)
                {
                    // Each manual section is numbered from 1 and written as: tree-view name, code,
                    // the two borehole points, and the names of its layers. Then come the outline
                    // of each section layer and the previous and next layer names.
                    tw.WriteLine(bc.hc(0x0000D35C) + (r + 1).ToString());
                    tw.WriteLine(bc.hc(0x0000D3A7));

                    tw.WriteLine(bc.hc(0x0000D373) + (r + 1).ToString());
                    tw.WriteLine(Lista_SezioneManuale[r].NomeSezioneManuale_TreeView);
                    tw.WriteLine(bc.hc(0x0000D3A7));

                    tw.WriteLine(bc.hc(0x0000D37D) + (r + 1).ToString());
                    tw.WriteLine(Lista_SezioneManuale[r].CodiceSezioneManuale);
                    tw.WriteLine(bc.hc(0x0000D3A7));

                    tw.WriteLine(bc.hc(0x0000D36D) + (r + 1).ToString());
                    // Only the P point of each of the two boreholes is stored, as an X, Y, Z
                    // triple separated by bc.hc(0x0000D336).
                    tw.WriteLine(Lista_SezioneManuale[r].Sondaggio_1.P.X.ToString() + bc.hc(0x0000D336) + Lista_SezioneManuale[r].Sondaggio_1.P.Y.ToString() + bc.hc(0x0000D336) + Lista_SezioneManuale[r].Sondaggio_1.P.Z.ToString());
                    tw.WriteLine(bc.hc(0x0000D3A7));

                    tw.WriteLine(bc.hc(0x0000D334) + (r + 1).ToString());
                    tw.WriteLine(Lista_SezioneManuale[r].Sondaggio_2.P.X.ToString() + bc.hc(0x0000D336) + Lista_SezioneManuale[r].Sondaggio_2.P.Y.ToString() + bc.hc(0x0000D336) + Lista_SezioneManuale[r].Sondaggio_2.P.Z.ToString());
                    tw.WriteLine(bc.hc(0x0000D3A7));

                    tw.WriteLine(bc.hc(0x0000D2DD) + (r + 1).ToString());
                    // Layer names are listed one per line with no count in front, like the heights
                    // in Scrivi_tutto.
                    for (int i = 0; i < Lista_SezioneManuale[r].ListaDiStratiNellaSezione.Count; i++)
                    {
                        tw.WriteLine(Lista_SezioneManuale[r].ListaDiStratiNellaSezione[i].NomeStrato_Progettazione);
                    }
                    tw.WriteLine(bc.hc(0x0000D3A7));

                    tw.WriteLine(bc.hc(0x0000D291) + (r + 1).ToString());
                    for (int k = 0; k < Lista_SezioneManuale[r].List_obj_SezioneStrato.Count; k++)
                    {

                        // Each section layer's headings carry two numbers: the layer's 1-based
                        // index k + 1 first, then the section index r + 1. For example, the second
                        // layer of the first section gets "2", then bc.hc(0x0000D2A8), then "1".
                        tw.WriteLine(bc.hc(0x0000D2BD) + (k + 1).ToString() + bc.hc(0x0000D2A8) + (r + 1).ToString());

                        tw.WriteLine(Lista_SezioneManuale[r].List_obj_SezioneStrato[k].NomeStrato);

                        tw.WriteLine(bc.hc(0x0000D256) + (k + 1).ToString() + bc.hc(0x0000D2A8) + (r + 1).ToString());

                        // The colour is written as its signed ARGB int, as for the layers in
                        // Scrivi_tutto.
                        int color = Lista_SezioneManuale[r].List_obj_SezioneStrato[k].ColoreSezioneStrato.ToArgb();
                        string color_str = color.ToString();
                        tw.WriteLine(color_str);

                        tw.WriteLine(bc.hc(0x0000D247) + (k + 1).ToString() + bc.hc(0x0000D2A8) + (r + 1).ToString());
                        // The outline points follow one per line with no count, up to the next
                        // section layer's heading or the closing line.
                        for (int j = 0; j < Lista_SezioneManuale[r].List_obj_SezioneStrato[k].Lista_ContorniSezioniManuali.Count; j++)
                        {
                            tw.WriteLine(Lista_SezioneManuale[r].List_obj_SezioneStrato[k].Lista_ContorniSezioniManuali[j].X.ToString() + bc.hc(0x0000D336) + Lista_SezioneManuale[r].List_obj_SezioneStrato[k].Lista_ContorniSezioniManuali[j].Y.ToString() + bc.hc(0x0000D336) + Lista_SezioneManuale[r].List_obj_SezioneStrato[k].Lista_ContorniSezioniManuali[j].Z.ToString());
                        }

                    }
                    tw.WriteLine(bc.hc(0x0000D3A7));

                    tw.WriteLine(bc.hc(0x0000D276) + (r + 1).ToString());
                    for (int k = 0; k < Lista_SezioneManuale[r].ListaDiStratiNellaSezione.Count; k++)
                    {

                        tw.WriteLine(bc.hc(0x0000D210) + (k + 1).ToString());
                        // A null or empty previous-layer name is replaced by bc.hc(0x0000D234), so
                        // each layer always gets exactly one line for its neighbour. Both
                        // comparisons are evaluated, and comparing a null string with == does not
                        // throw.
                        if (Lista_SezioneManuale[r].ListaDiStratiNellaSezione[k].Nome_Progettazione_StratoPrecedente == null | Lista_SezioneManuale[r].ListaDiStratiNellaSezione[k].Nome_Progettazione_StratoPrecedente == "")
                        {
                            tw.WriteLine(bc.hc(0x0000D234));
                        }
                        else
                        {
                            tw.WriteLine(Lista_SezioneManuale[r].ListaDiStratiNellaSezione[k].Nome_Progettazione_StratoPrecedente);
                        }

                        tw.WriteLine(bc.hc(0x0000D239) + (k + 1).ToString());
                        // The next-layer name gets the same fallback, keeping two neighbour lines
                        // per layer.
                        if (Lista_SezioneManuale[r].ListaDiStratiNellaSezione[k].Nome_Progettazione_StratoSuccessivo == null | Lista_SezioneManuale[r].ListaDiStratiNellaSezione[k].Nome_Progettazione_StratoSuccessivo == "")
                        {
                            tw.WriteLine(bc.hc(0x0000D234));
                        }
                        else
                        {
                            tw.WriteLine(Lista_SezioneManuale[r].ListaDiStratiNellaSezione[k].Nome_Progettazione_StratoSuccessivo);
                        }

                    }

                    tw.WriteLine(bc.hc(0x0000D3A7));

                }

                tw.WriteLine(bc.hc(0x0000D1DD));
            }
        }
        /// <summary>
        /// Always writes the section count, even when it is zero, followed by one block per
        /// section. Each block is sized by that section's Colorestrato count.
        /// </summary>
        private static void Scrivi_Sezioni(TextWriter tw)
        {
            tw.WriteLine(bc.hc(0x0000D1F4));
            tw.WriteLine(bc.hc(0x0000D1FD));
            tw.WriteLine(List_Sezioni.Count);
            tw.WriteLine(bc.hc(0x0000D1F4));

            for (int i = 0; i < List_Sezioni.Count; i++)
            {
                tw.WriteLine(bc.hc(0x0000D181) + (i + 1).ToString());
                tw.WriteLine(List_Sezioni[i].NomeSezione);
                tw.WriteLine(bc.hc(0x0000D1F4));

                tw.WriteLine(bc.hc(0x0000D1A1) + (i + 1).ToString());
                // This count of colours decides how many layer sub-blocks the loop at the end of
                // each section writes.
                tw.WriteLine(List_Sezioni[i].Colorestrato.Count);
                tw.WriteLine(bc.hc(0x0000D1F4));

                // The first point block holds p1, p2 and p3. The next block holds only p1 and p2,
                // and the one after that holds p1, p2 and p3 again. The values are separated by
                // bc.hc(0x0000D106).
                tw.WriteLine(bc.hc(0x0000D178) + (i + 1).ToString());
                tw.WriteLine(List_Sezioni[i].p1.X.ToString() + bc.hc(0x0000D106) + List_Sezioni[i].p1.Y.ToString() + bc.hc(0x0000D106) + List_Sezioni[i].p1.Z.ToString());

                tw.WriteLine(List_Sezioni[i].p2.X.ToString() + bc.hc(0x0000D106) + List_Sezioni[i].p2.Y.ToString() + bc.hc(0x0000D106) + List_Sezioni[i].p2.Z.ToString());
                tw.WriteLine(List_Sezioni[i].p3.X.ToString() + bc.hc(0x0000D106) + List_Sezioni[i].p3.Y.ToString() + bc.hc(0x0000D106) + List_Sezioni[i].p3.Z.ToString());

                tw.WriteLine(bc.hc(0x0000D1F4));

                tw.WriteLine(bc.hc(0x0000D108) + (i + 1).ToString());

                tw.WriteLine(List_Sezioni[i].p1.X.ToString() + bc.hc(0x0000D106) + List_Sezioni[i].p1.Y.ToString() + bc.hc(0x0000D106) + List_Sezioni[i].p1.Z.ToString());
                tw.WriteLine(List_Sezioni[i].p2.X.ToString() + bc.hc(0x0000D106) + List_Sezioni[i].p2.Y.ToString() + bc.hc(0x0000D106) + List_Sezioni[i].p2.Z.ToString());
                tw.WriteLine(bc.hc(0x0000D1F4));

                tw.WriteLine(bc.hc(0x0000D123) + (i + 1).ToString());
                tw.WriteLine(List_Sezioni[i].p1.X.ToString() + bc.hc(0x0000D106) + List_Sezioni[i].p1.Y.ToString() + bc.hc(0x0000D106) + List_Sezioni[i].p1.Z.ToString());
                tw.WriteLine(List_Sezioni[i].p2.X.ToString() + bc.hc(0x0000D106) + List_Sezioni[i].p2.Y.ToString() + bc.hc(0x0000D106) + List_Sezioni[i].p2.Z.ToString());
                tw.WriteLine(List_Sezioni[i].p3.X.ToString() + bc.hc(0x0000D106) + List_Sezioni[i].p3.Y.ToString() + bc.hc(0x0000D106) + List_Sezioni[i].p3.Z.ToString());

                tw.WriteLine(bc.hc(0x0000D1F4));

                // The loop runs over Colorestrato but also indexes Lista_Faccia with k.
                // Lista_Faccia must have at least as many entries as there are colours; otherwise
                // the index throws and the catch in Scrivi_tutto reports it.
                for (int k = 0; k < List_Sezioni[i].Colorestrato.Count; k++)
                {
                    tw.WriteLine(bc.hc(0x0000D0F1) + (i + 1).ToString() + bc.hc(0x0000D0E8) + (k + 1).ToString());
                    int color = List_Sezioni[i].Colorestrato[k].ToArgb();
                    string color_str = color.ToString();
                    tw.WriteLine(color_str);

                    tw.WriteLine(bc.hc(0x0000D1F4));

                    tw.WriteLine(bc.hc(0x0000D09C) + (i + 1).ToString() + bc.hc(0x0000D0E8) + (k + 1).ToString());
                    for (int j = 0; j < List_Sezioni[i].Lista_Faccia[k].Count; j++)
                    {
                        // Each face line becomes start X, Y, Z and end X, Y, Z on one line, with
                        // bc.hc(0x0000D106) between all six values.
                        tw.WriteLine(List_Sezioni[i].Lista_Faccia[k][j].StartPoint.X.ToString() + bc.hc(0x0000D106) + List_Sezioni[i].Lista_Faccia[k][j].StartPoint.Y.ToString() + bc.hc(0x0000D106) + List_Sezioni[i].Lista_Faccia[k][j].StartPoint.Z.ToString() + bc.hc(0x0000D106) + List_Sezioni[i].Lista_Faccia[k][j].EndPoint.X.ToString() + bc.hc(0x0000D106) + List_Sezioni[i].Lista_Faccia[k][j].EndPoint.Y.ToString() + bc.hc(0x0000D106) + List_Sezioni[i].Lista_Faccia[k][j].EndPoint.Z.ToString());
                    }

                    tw.WriteLine(bc.hc(0x0000D1F4));

                    tw.WriteLine(bc.hc(0x0000D058) + (i + 1).ToString() + bc.hc(0x0000D0E8) + (k + 1).ToString());
                    // Material names may be fewer than colours. Any missing name is written as
                    // bc.hc(0x0000D060); for example, with 3 colours and 2 names, the third
                    // sub-block gets the fallback.
                    if (List_Sezioni[i].Lista_Nomi_MaterialeStrato.Count > k)
                    {
                        tw.WriteLine(List_Sezioni[i].Lista_Nomi_MaterialeStrato[k]);
                    }
                    else
                    {
                        tw.WriteLine(bc.hc(0x0000D060));
                    }
                    tw.WriteLine(bc.hc(0x0000D1F4));
                }


            }
        }

    }
}
