/*
 * Window tests for GM3D's main jobs. Each test drives the form through its ribbon, menus and
 * panels, answers its dialogs through the WindowTest helpers, then checks the static state in
 * CalcoliGM3D and the model's entities. Most start from a project with two boreholes, at (10, 10,
 * 100) and (40, 30, 102) as the save test shows, on a four-point surface. The model is built first
 * wherever a section, a deletion or an export needs it. An empty message log after each job shows
 * that no error reached the user.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary_Stratigrafia3D;
using devDept.Geometry;
using Xunit;

namespace GM3D.Window.Tests
{
    // GM3D's jobs through the main window, in trial mode, on files the tests write: open a project, add
    // a borehole, import a surface, build the automatic model, draw a section, export, save.
    public class ModelJobsTests : WindowTest
    {
        [Fact]
        public void OpenProject_ShowsItsBoreholesInTheTree_FourInTrial()
        {
            // Five boreholes are written at x = 10 to 50; only the first four are loaded.
            string path = WriteProject(Enumerable.Range(1, 5).Select(i => new Point3D(10 * i, 5, 100)).ToArray());

            OpenProject(path);

            Assert.Empty(messages);
            // Each tree node reads StringSondaggio, then N°, then the code, in file order.
            Assert.Equal(new[] { "S1", "S2", "S3", "S4" }.Select(s => CalcoliGM3D.StringSondaggio + " N°" + s), CalcoliGM3D.Nodo_Sondaggi.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // Index 3 is S4, the last borehole loaded.
            Assert.Equal(new[] { -2.0, -5.0 }, CalcoliGM3D.Lista_Sondaggi[3].List_ProfonditaStrato);
            Assert.EndsWith(path, form.Text);
        }

        [Fact]
        public void OpenProject_WithCommaDecimals_KeepsTheDotsOfTheRasterPath()
        {
            // The thread culture is saved here and restored in the finally block, so the Italian
            // culture does not carry into other tests.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("it-IT");
                CalcoliGM3D.SeparatoreDecimale = false;
                string raster = Path.Combine(folder, "raster.png");
                using (var bitmap = new Bitmap(4, 4))
                    bitmap.Save(raster, System.Drawing.Imaging.ImageFormat.Png);
                string path = WriteProject(new[] { new Point3D(10, 10, 100), new Point3D(40, 30, 102) }, "0;0;99", "50;0;101", "0;40;100", "50;40;103");
                // The raster block is appended after the project's own lines and names the image
                // by its full path. The dots in that path must survive comma-decimal parsing.
                File.AppendAllLines(path, new[] { "NumeroImmaginiRaster", "", "", raster, "", "0" });

                OpenProject(path);

                Assert.Empty(messages);
                // The stored path equals the file written, so no dot in it was turned into a
                // comma.
                Assert.Equal(raster, Class_Raster.PercorsoFileImmagineRaster);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void OpenManualProject_LoadsItsStructureOnce()
        {
            // A one-triangle ASCII STL file for the structure block to point at.
            string stl = WriteFile("modello.stl", "solid m", "facet normal 0 0 1", "outer loop", "vertex 0 0 0", "vertex 1 0 0", "vertex 0 1 0", "endloop", "endfacet", "endsolid m");
            // As the project writer lays a structure out: its label, then path, name, layer (named as
            // the label) and insertion point, each under its own marker.
            var lines = new List<string> { "GM3D", "1", "ModelloManuale", "", "NumeroSondaggi", "1", "", "Sondaggio1", "" };
            lines.AddRange(Edp("S1", 10, 10, 100));
            lines.AddRange(new[] { "", "NumeroStrati", "0", "", "NumeroSezioniManuali", "", "", "0", "NumeroStrutture", "1", "",
                "Struttura1", "", "Percorso", stl, "", "Nome", "Modello_1", "", "Layer", "Struttura1", "", "Punto", "0;0;0" });

            OpenProject(WriteFile("manuale.gm3d", lines.ToArray()));

            Assert.Empty(messages);
            // Assert.Single fails if the structure block yields more than one loaded structure.
            Struttura loaded = Assert.Single(CalcoliGM3D.Lista_ModelliImportati);
            Assert.Equal(stl, loaded.PercorsoFile);
            Assert.Equal("Modello_1", loaded.NomeModello);
        }

        [Fact]
        public void AddBorehole_WithTwoLayers_ThroughItsPanel()
        {
            Menu("aggiungiSondaggioToolStripMenuItem1");
            var panel = Field<UserControl>(form, "userControl_AggiungiSondaggioNew1");
            Field<TextBox>(panel, "txt_CodiceSondaggio").Text = "S7";
            Field<TextBox>(panel, "txt_xs").Text = "12.5";
            Field<TextBox>(panel, "txt_ys").Text = "30";
            Field<TextBox>(panel, "txt_zs").Text = "101";
            var grid = Field<DataGridView>(panel, "dataGridView_Sondaggi");
            var soils = (System.Collections.IList)((DataGridViewComboBoxColumn)grid.Columns[1]).DataSource;
            // The 5.5 depth, written with a dot, checks that its decimal survives parsing.
            var layers = new[] { (depth: "2", soil: soils[0], colour: Color.Yellow), (depth: "5.5", soil: soils[1], colour: Color.Brown) };
            Answering(() =>
            {
                for (int row = 0; row < layers.Length; row++)
                {
                    Click(Field<Button>(panel, "btn_AggiungiStrato"));
                    TypeLayer(grid, row, layers[row].depth, layers[row].soil);
                    Raise(grid, "OnCellContentClick", 2, row);
                }
            }, layers.Select(l => Colour(l.colour)).ToArray());
            // No message appears while the layers are typed, before OK is pressed.
            Assert.Empty(messages);

            Click(Field<Button>(panel, "btn_Ok"));

            Sondaggio added = Assert.Single(CalcoliGM3D.Lista_Sondaggi);
            Assert.Equal("S7", added.CodiceSondaggio);
            Assert.Equal(new Point3D(12.5, 30, 101), added.P);
            Assert.Equal(new[] { -2.0, -5.5 }, added.List_ProfonditaStrato);
            Assert.Equal(layers.Select(l => l.soil), added.List_TipoStrato);
            Assert.Equal(layers.Select(l => l.colour.ToArgb()), added.List_ColoreStrato.Select(c => c.ToArgb()));
            Assert.Equal(CalcoliGM3D.StringSondaggio + " N°S7", Assert.Single(CalcoliGM3D.Nodo_Sondaggi.Nodes.Cast<TreeNode>()).Text);
            // The new borehole's TestaCilindro is among the model's entities.
            Assert.Contains(added.TestaCilindro, Form_GM3D.model.Entities);
            Assert.Empty(messages);
        }

        [Fact]
        public void ImportSurfaceFromTxt_GivesItsMesh_WithTheAxesMoved()
        {
            // Four semicolon-separated points; the extra field on the first line is ignored.
            string path = WriteFile("rilievo.txt", "1000;2000;10;a", "1050;2000;12", "1000;2040;11", "1050;2040;15");

            // The file dialog gets the path. The handler ticks TraslazioneAssi and confirms
            // PropertyImportTopografia, and returns false for any other window.
            Answering(() => Menu("importaSuperficieTopograficaToolStripMenuItem"), FileName(path), window =>
            {
                if (!(window is PropertyImportTopografia)) return false;
                Field<CheckBox>(window, "checkBox_TraslazioneAssi").Checked = true;
                Click(Field<Button>(window, "btn_Ok"));
                return true;
            });

            Assert.Empty(messages);
            // With the axes moved, x and y are shifted by 1000 and 2000 so the first point lands
            // on the origin: 1050;2040;15 becomes (50, 40, 15) and z is unchanged.
            Assert.Equal(new[] { new Point3D(0, 0, 10), new Point3D(50, 0, 12), new Point3D(0, 40, 11), new Point3D(50, 40, 15) }, CalcoliGM3D.Lista_Punti_SupTopografica);
            var mesh = CalcoliGM3D.mesh_Sup_Topografica;
            Assert.Contains(mesh, Form_GM3D.model.Entities);
            // Four points on a grid give two triangles.
            Assert.Equal(2, mesh.Triangles.Length);
            // Vertices are compared after sorting, since the mesh need not keep the input order.
            Assert.Equal(CalcoliGM3D.Lista_Punti_SupTopografica.OrderBy(p => p.X).ThenBy(p => p.Y), mesh.Vertices.OrderBy(p => p.X).ThenBy(p => p.Y));
        }

        [Fact]
        public void AutomaticModel_FromTwoBoreholes()
        {
            OpenTwoBoreholesOnASurface();

            Answering(() => Ribbon("ribbonTab_MODELLAZIONE", "ribbonButton_Generamodello"));

            Assert.Empty(messages);
            Assert.True(CalcoliGM3D.StratiCreati);
            Assert.Equal(2, CalcoliGM3D.Lista_Strato.Count);
            Assert.Equal(2, CalcoliGM3D.Nodo_Strati.Nodes.Count);
            Assert.All(CalcoliGM3D.Strati3D, strato => Assert.Contains(strato, Form_GM3D.model.Entities));
            // The first layer's base runs through both boreholes 2 below their heads, the second's top with it.
            Assert.Equal(new[] { "Sabbia", "Argilla" }, CalcoliGM3D.Lista_Strato.Select(s => s.TipoStrato));
            Assert.Contains(new Point3D(10, 10, 98), CalcoliGM3D.Lista_Strato[0].Lista_SuperficieInferiore);
            // Heads at 100 and 102, less 2, give 98 and 100.
            Assert.Contains(new Point3D(40, 30, 100), CalcoliGM3D.Lista_Strato[0].Lista_SuperficieInferiore);
            Assert.Equal(CalcoliGM3D.Lista_Strato[0].Lista_SuperficieInferiore, CalcoliGM3D.Lista_Strato[1].Lista_SuperficieSuperiore);
        }

        [Fact]
        public void Section_DrawnThroughTheModel()
        {
            OpenTwoBoreholesOnASurface();
            Answering(() => Ribbon("ribbonTab_MODELLAZIONE", "ribbonButton_Generamodello"));

            Ribbon("ribbonTab_MODELLAZIONE", "ribbonToggleButton_Sezione");
            // The button sets the front view; the user turns it to look from above before picking (the
            // stand-in viewport projects orthographically, so a front view's line of sight never meets
            // the horizontal plane the pick lands on).
            Form_GM3D.model.SetView(devDept.Eyeshot.viewType.Top);
            Answering(() =>
            {
                // The two picks run along y = 20 from x = 2 to x = 48, spanning both boreholes at
                // x = 10 and x = 40.
                ClickModel(new Point3D(2, 20, 100));
                ClickModel(new Point3D(48, 20, 100));
            });

            Assert.Empty(messages);
            Sezione section = Assert.Single(CalcoliGM3D.List_Sezioni);
            Assert.Contains(CalcoliGM3D.StringSezione + " 1", CalcoliGM3D.Nodo_Sezioni.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // One face a layer, in the vertical plane of the line picked (y = 20 within a pixel),
            // the upper under the surface, the lower down to the model's base.
            Assert.Equal(2, section.Lista_SezioneStrato.Count);
            // A Y extent of at most 1e-6 means each face lies in a vertical plane.
            Assert.All(section.Lista_SezioneStrato, face => Assert.InRange(face.BoxMax.Y - face.BoxMin.Y, 0, 1e-6));
            Assert.All(section.Lista_SezioneStrato, face => Assert.InRange(face.BoxMin.Y, 19.9, 20.1));
            Assert.InRange(section.Lista_SezioneStrato[0].BoxMax.Z, 100, 103);
            // Precision 6 compares the lower face's base with 94 to six decimal places.
            Assert.Equal(94, section.Lista_SezioneStrato[1].BoxMin.Z, 6);
        }

        [Fact]
        public void DeleteModel_WithoutTheQuestion_DeletesTheSectionsAsItsWarningSays()
        {
            OpenTwoBoreholesOnASurface();
            Answering(() => Ribbon("ribbonTab_MODELLAZIONE", "ribbonButton_Generamodello"));
            Ribbon("ribbonTab_MODELLAZIONE", "ribbonToggleButton_Sezione");
            Form_GM3D.model.SetView(devDept.Eyeshot.viewType.Top);
            Answering(() =>
            {
                ClickModel(new Point3D(2, 20, 100));
                ClickModel(new Point3D(48, 20, 100));
            });
            Assert.Single(CalcoliGM3D.List_Sezioni);

            // EliminaModello3D is called directly, with its two flags set, rather than through the
            // ribbon.
            Answering(() => CalcoliGM3D.EliminaModello3D(false, true));

            // Exactly one message appears, and afterwards both the sections and their layer names
            // are cleared.
            Assert.Equal(new[] { "ELIMINAZIONE SEZIONI IN CORSO" }, messages);
            Assert.Empty(CalcoliGM3D.List_Sezioni);
            Assert.Empty(CalcoliGM3D.Lista_Nomi_LayerSezioni);
        }

        [Fact]
        public void ExportToDxf_IsRefusedInTrial()
        {
            OpenTwoBoreholesOnASurface();
            Answering(() => Ribbon("ribbonTab_MODELLAZIONE", "ribbonButton_Generamodello"));

            // The model is built first so the export has something to write; the refusal comes
            // back as a notice.
            Answering(() => Ribbon("ribbonTab_HOME", "ribbonButton_EsportaDXF"));
            Assert.Equal(new[] { "PROGRAMMA NON ATTIVO" }, Notices());
        }

        [Fact]
        public void SaveProjectAs_WritesItsBoreholesAndSurface()
        {
            OpenTwoBoreholesOnASurface();
            string path = Path.Combine(folder, "salvato.gm3d");

            // The save dialog is answered with a path in the test folder.
            Answering(() => Ribbon("ribbonTab_HOME", "ribbonButton_SalvaConNome"), FileName(path));

            Assert.Empty(messages);
            Assert.EndsWith(path, form.Text);
            // The boreholes are written in their EDP form and the surface as its points (the markers
            // between the blocks are hidden strings: README, the jobs from the window).
            string[] saved = File.ReadAllLines(path);
            // One PRVNO line per borehole, in borehole order.
            Assert.Equal(new[] { "PRVNO;S1;", "PRVNO;S2;" }, saved.Where(l => l.StartsWith("PRVNO;")));
            // The EOS lines carry the head coordinates 10;10;100 and 40;30;102.
            Assert.Equal(new[] { "EOS;10;10;100;", "EOS;40;30;102;" }, saved.Where(l => l.StartsWith("EOS;")));
            // The surface points start two lines after the Terreno3D marker.
            int surface = Array.IndexOf(saved, "Terreno3D") + 2;
            // Six points: the four surface corners with an empty code, and the two borehole heads
            // with their codes.
            var points = new[] { "0;0;99;", "50;0;101;", "0;40;100;", "50;40;103;", "10;10;100;S1", "40;30;102;S2" };
            // Both sides are sorted, so the order of points within the block is not checked.
            Assert.Equal(points.OrderBy(p => p), saved.Skip(surface).Take(points.Length).OrderBy(p => p));
        }
    }
}
