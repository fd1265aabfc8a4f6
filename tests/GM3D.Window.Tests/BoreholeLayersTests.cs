/*
 * Window tests on borehole layers, built on WindowTest, which supplies the form, the message log
 * and helpers for menus, clicks and dialog answers. One test adds three layers through the
 * borehole panel and removes the middle one. Another round-trips a borehole through the EDP writer
 * and reader before manual modelling. The rest create or read the soil archive for several
 * languages through ArchiveWrittenFor.
 */
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary_Stratigrafia3D;
using devDept.Geometry;
using Xunit;

namespace GM3D.Window.Tests
{
    // A borehole's layers as the program keeps them: edited in the borehole panel, and listed for
    // manual modelling.
    public class BoreholeLayersTests : WindowTest
    {
        [Fact]
        public void BoreholePanel_RemovingAMiddleLayer_KeepsTheLayersBelowIt()
        {
            Menu("aggiungiSondaggioToolStripMenuItem1");
            var panel = Field<UserControl>(form, "userControl_AggiungiSondaggioNew1");
            Field<TextBox>(panel, "txt_CodiceSondaggio").Text = "S7";
            Field<TextBox>(panel, "txt_xs").Text = "12.5";
            Field<TextBox>(panel, "txt_ys").Text = "30";
            Field<TextBox>(panel, "txt_zs").Text = "101";
            var grid = Field<DataGridView>(panel, "dataGridView_Sondaggi");
            // The soil choices come from the combo box column's data source, so the test uses
            // whatever soils the program lists.
            var soils = (IList)((DataGridViewComboBoxColumn)grid.Columns[1]).DataSource;
            // Depths are typed as positive text. The colours are handed to Answering in the order
            // the layers are added.
            var layers = new[] { (depth: "2", soil: soils[0], colour: Color.Yellow), (depth: "5", soil: soils[1], colour: Color.Brown), (depth: "7", soil: soils[2], colour: Color.Olive) };
            Answering(() =>
            {
                for (int row = 0; row < layers.Length; row++)
                {
                    Click(Field<Button>(panel, "btn_AggiungiStrato"));
                    TypeLayer(grid, row, layers[row].depth, layers[row].soil);
                    // After each row is typed, a content click is raised on column 2 of that row.
                    Raise(grid, "OnCellContentClick", 2, row);
                }
            }, layers.Select(l => Colour(l.colour)).ToArray());

            // grid[0, 1] is column 0 of row 1, the middle layer at depth 5.
            grid.CurrentCell = grid[0, 1];
            Click(Field<Button>(panel, "btn_RimuoviStrato"));
            Click(Field<Button>(panel, "btn_Ok"));

            Sondaggio added = Assert.Single(CalcoliGM3D.Lista_Sondaggi);
            // Depths come back negated, so 2 is stored as -2.0, and the layer at 7 moves up into
            // the removed layer's place.
            Assert.Equal(new[] { -2.0, -7.0 }, added.List_ProfonditaStrato);
            Assert.Equal(new[] { soils[0], soils[2] }, added.List_TipoStrato);
            // Colours are compared through ToArgb because Color equality also compares names, so a
            // known colour differs from the same ARGB value built another way.
            Assert.Equal(new[] { Color.Yellow.ToArgb(), Color.Olive.ToArgb() }, added.List_ColoreStrato.Select(c => c.ToArgb()));
            Assert.Empty(messages);
        }

        [Fact]
        public void ManualModelling_ListsEachRepeatedLayer_InHeightOrder()
        {
            // Sand, clay, sand, clay down the borehole: each soil comes back once more below.
            var borehole = new Sondaggio { CodiceSondaggio = "S1", Descrizione = "prova", TipoDiProva = "SONDAGGIO", P = new Point3D(10, 20, 100) };
            foreach (var (depth, soil, colour) in new[] { (-2.0, "Sabbia", Color.Yellow), (-5.0, "Argilla", Color.Brown), (-7.0, "Sabbia", Color.Yellow), (-9.0, "Argilla", Color.Brown) })
            {
                borehole.List_ProfonditaStrato.Add(depth);
                borehole.List_TipoStrato.Add(soil);
                borehole.List_ColoreStrato.Add(colour);
            }
            // NumeroStrati is set by hand to match the four entries added.
            borehole.NumeroStrati = 4;
            string path = Path.Combine(folder, "s1.edp");
            using (var tw = new StreamWriter(path))
                CalcoliGM3D.SalvaSondaggioEDP(tw, borehole);
            // Writing with SalvaSondaggioEDP and reading back with LeggoIlFileEDP_Bottone puts the
            // layers through the program's own file format before modelling.
            CalcoliGM3D.LeggoIlFileEDP_Bottone(path);

            CalcoliGM3D.CreaTuttiGliStrati_MM();

            // Each repeated soil keeps its own entry, in the borehole's top-to-bottom order.
            Assert.Equal(new[] { "Sabbia", "Argilla", "Sabbia", "Argilla" }, CalcoliGM3D.Lista_Strati_MM.Select(s => s.TipoStrato));
            Assert.Empty(messages);
        }

        // The soil archive, Geology/Archive/param_<LANGUAGE>.ini beside the program: the lines given
        // (then read as the program reads them), else the one the program makes when it is missing.
        private static string[] ArchiveWrittenFor(string language, params string[] archive)
        {
            // The folder sits beside the test executable and is deleted whole afterwards, so each
            // call starts without an archive.
            string cartella = Application.StartupPath + @"\Geology";
            // CurrentLanguage is set by reflection so the archive's file name follows the language
            // under test. It is restored to It in the finally block.
            var lingua = typeof(Dormeto.Translation.ClassTranslate).GetProperty("CurrentLanguage");
            try
            {
                Directory.CreateDirectory(cartella + @"\Archive");
                lingua.SetValue(Dormeto.Translation.ClassTranslate.Translate(), language);
                if (archive.Length > 0)
                {
                    // The language is upper-cased in the file name, so Fr gives param_FR.ini.
                    File.WriteAllLines(cartella + @"\Archive\param_" + language.ToUpper() + ".ini", archive);
                    CalcoliGM3D.LeggiTerreniDaCSV();
                }
                // The returned lines come from the path CercaArchivioTerreni gives, both for lines
                // written above and for an archive the program makes.
                return File.ReadAllLines(Class_Utility.CercaArchivioTerreni());
            }
            finally
            {
                lingua.SetValue(Dormeto.Translation.ClassTranslate.Translate(), "It");
                Directory.Delete(cartella, true);
            }
        }

        [Fact]
        public void SoilArchive_MadeInEachLanguage_KeepsEachSectionOnItsLine()
        {
            foreach (string language in new[] { "En", "Fr", "It", "Es" })
            {
                string[] lines = ArchiveWrittenFor(language);
                // Single fails unless there is exactly one 5_Litho= line.
                Assert.EndsWith("4", lines.Single(l => l.StartsWith("5_Litho=")));
                Assert.Contains("[PROPERTIES]", lines);
                Assert.Contains("[DEFORMO]", lines);
                Assert.Contains("[DUCTILITA]", lines);
            }
        }

        [Fact]
        public void SoilArchive_MadeInFrench_GivesEachSoilAllItsFields()
        {
            string[] soils = ArchiveWrittenFor("Fr").Where(l => l.Contains("_Soil=")).ToArray();

            // Each soil line must split on backslashes into exactly 14 fields.
            Assert.All(soils, l => Assert.Equal(14, l.Split('\\').Length));
        }

        [Fact]
        public void SoilArchive_WithAnUnreadableRow_IsReportedToTheUser()
        {
            // The second data row has x in its Cprimo field where a number is expected.
            Answering(() => ArchiveWrittenFor("It", "TipoStrato;gammaterreno;gammaterrenosaturo;Phiprimo;Cprimo;CoesioneNonDrenata;nu;ModuloElastico;ModuloEdometrico;Vs;ColoreStrato",
                "Sabbia;18;20;32;0;0;0;20000;25000;250;-256", "Argilla;18;20;24;x;50;0;8000;10000;180;-65536"));

            Assert.Equal(new[] { CalcoliGM3D.FileNonCorretto_Message }, messages);
            // The unreadable row is dropped, and the readable row before it is kept.
            Assert.Equal("Sabbia", Assert.Single(CalcoliGM3D.Lista_ArchivioTerreni).TipoStrato);
        }
    }
}
