/*
 * Drives the program's project jobs through CalcoliGM3D's static state and the main window built
 * by WindowTest. Boreholes written with the program's own EDP writer are read back, a surface
 * saved as TXT is imported again, CancellaTutto empties the project, and two side panels pass
 * their input on. Each job writes its files into the test's folder, reads them through the
 * importers the buttons use, then checks the static lists, the borehole tree and the model's
 * entities.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary_Stratigrafia3D;
using devDept.Geometry;
using GM3D;
using Xunit;

// The main window's state is static (CalcoliGM3D, Form_GM3D.model): its tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GM3D.Window.Tests
{
    // The project jobs through the main window's own code, in trial mode (a fresh licence store):
    // boreholes from EDP files, the topographic surface as TXT, a new project, the side panels.
    public class ProjectJobsTests : WindowTest
    {
        public override void Dispose()
        {
            // The surface test turns dialog-free topography import on; resetting it here keeps
            // later tests, which share this static flag, on the dialog path.
            CalcoliGM3D.ImportSenzaDialogTopografia = false;
            base.Dispose();
        }

        /// <summary>
        /// Each layer tuple fills the three parallel lists at the same index, so depth, soil and
        /// colour of one layer stay aligned.
        /// </summary>
        private static Sondaggio Borehole(string code, double x, params (double depth, string soil, Color colour)[] layers)
        {
            // Only X varies between boreholes; Y 20.5 and Z 101.25 carry fractions so the round
            // trip shows decimals survive.
            var s = new Sondaggio { CodiceSondaggio = code, Descrizione = "prova", TipoDiProva = "SONDAGGIO", P = new Point3D(x, 20.5, 101.25) };
            foreach (var layer in layers)
            {
                s.List_ProfonditaStrato.Add(layer.depth);
                s.List_TipoStrato.Add(layer.soil);
                s.List_ColoreStrato.Add(layer.colour);
            }
            // The layer count is kept equal to the lists' length, here 2 for S1.
            s.NumeroStrati = layers.Length;
            return s;
        }

        /// <summary>
        /// Always writes into the test's own folder, so the caller moves a file when it must sit
        /// elsewhere.
        /// </summary>
        private string WriteEdp(string name, params Sondaggio[] boreholes)
        {
            string path = Path.Combine(folder, name);
            using (var tw = new StreamWriter(path))
            {
                for (int i = 0; i < boreholes.Length; i++)
                {
                    // A single borehole is written with no block header; with several, each block
                    // gets a numbered Stratigraphy line, as the EDP-global file built below has.
                    if (boreholes.Length > 1) tw.WriteLine("Stratigraphy;" + (i + 1) + ";");
                    CalcoliGM3D.SalvaSondaggioEDP(tw, boreholes[i]);
                }
            }
            return path;
        }

        [Fact]
        public void BoreholeSavedAsEdp_IsReadBack_AndAFolderImportStopsAtFourInTrial()
        {
            // The second colour has alpha 200, so the round trip must keep transparency as well as
            // RGB.
            var saved = Borehole("S1", 10.5, (-2.5, "Sabbia", Color.Yellow), (-6, "Argilla", Color.FromArgb(200, 10, 20, 30)));
            CalcoliGM3D.LeggoIlFileEDP_Bottone(WriteEdp("s1.edp", saved));

            Sondaggio read = Assert.Single(CalcoliGM3D.Lista_Sondaggi);
            Assert.Equal("S1", read.CodiceSondaggio);
            Assert.Equal("prova", read.Descrizione);
            Assert.Equal(new[] { 10.5, 20.5, 101.25 }, new[] { read.P.X, read.P.Y, read.P.Z });
            Assert.Equal(new[] { -2.5, -6.0 }, read.List_ProfonditaStrato);
            Assert.Equal(new[] { "Sabbia", "Argilla" }, read.List_TipoStrato);
            // Compared by ToArgb because Color.Yellow is a named colour and never equals a colour
            // rebuilt from its ARGB value, even with the same components.
            Assert.Equal(saved.List_ColoreStrato.Select(c => c.ToArgb()), read.List_ColoreStrato.Select(c => c.ToArgb()));
            Assert.Single(CalcoliGM3D.Nodo_Sondaggi.Nodes);
            Assert.Contains(read.TestaCilindro, Form_GM3D.model.Entities);

            // An EDP-global file holds two more; a folder of five more files brings the trial to its four.
            CalcoliGM3D.LeggoIlFileEDPGLOBAL_Bottone(WriteEdp("due.edpglobal", Borehole("S2", 30, (-3, "Limo", Color.Green)), Borehole("S3", 50, (-4, "Limo", Color.Green))));
            Assert.Equal(new[] { "S1", "S2", "S3" }, CalcoliGM3D.Lista_Sondaggi.Select(s => s.CodiceSondaggio));

            string cartella = Path.Combine(folder, "edp");
            Directory.CreateDirectory(cartella);
            for (int i = 4; i <= 8; i++)
            {
                // The upper-case .EDP files are written in the test folder, then moved into the
                // subfolder the folder import scans.
                File.Move(WriteEdp("s" + i + ".EDP", Borehole("S" + i, 10 * i, (-1, "Ghiaia", Color.Gray))), Path.Combine(cartella, "s" + i + ".EDP"));
            }
            // Five files are offered while three boreholes are already loaded; the call returns 1
            // and the list reaches 4, so the trial cap stops the rest.
            Assert.Equal(1, CalcoliGM3D.ImportaSondaggiDaCartellaEDP(cartella));
            Assert.Equal(4, CalcoliGM3D.Lista_Sondaggi.Count);
        }

        [Fact]
        public void SurfaceSavedAsTxt_IsImportedAgain_AndANewProjectEmptiesIt()
        {
            var points = new[] { new Point3D(0, 0, 10), new Point3D(50.25, 0, 12.5), new Point3D(0, 40, 11), new Point3D(50, 40, 14.75) };
            CalcoliGM3D.Lista_Punti_SupTopografica.AddRange(points);
            // The empty second note checks that a blank note keeps its place in the TXT round
            // trip.
            CalcoliGM3D.Lista_Note_Punti_SupTopografica.AddRange(new[] { "a", "", "c", "d" });
            string path = Path.Combine(folder, "superficie.txt");
            CalcoliGM3D.SalvaSuperficieTopograficaInTXT(path);
            // Clears the lists before reading, else the imported points would be appended after
            // the originals and the equality checks would fail.
            CalcoliGM3D.CancellaTutto();

            CalcoliGM3D.ImportSenzaDialogTopografia = true;
            CalcoliGM3D.LeggiFileTopografia_Bottone(path);

            Assert.Equal(points, CalcoliGM3D.Lista_Punti_SupTopografica);
            Assert.Equal(new[] { "a", "", "c", "d" }, CalcoliGM3D.Lista_Note_Punti_SupTopografica);
            Assert.NotNull(CalcoliGM3D.mesh_Sup_Topografica);
            Assert.Contains(CalcoliGM3D.mesh_Sup_Topografica, Form_GM3D.model.Entities);

            // A borehole is added first so the next clear is seen to empty the boreholes, the tree
            // and the model too, not only the surface.
            CalcoliGM3D.LeggoIlFileEDP_Bottone(WriteEdp("s1.edp", Borehole("S1", 20, (-2, "Sabbia", Color.Yellow))));
            CalcoliGM3D.CancellaTutto();

            Assert.Empty(CalcoliGM3D.Lista_Sondaggi);
            Assert.Empty(CalcoliGM3D.Lista_Punti_SupTopografica);
            Assert.Empty(CalcoliGM3D.Lista_Note_Punti_SupTopografica);
            Assert.Null(CalcoliGM3D.mesh_Sup_Topografica);
            Assert.Empty(CalcoliGM3D.Nodo_Sondaggi.Nodes);
            Assert.Empty(Form_GM3D.model.Entities);
        }

        [Fact]
        public void SidePanels_HandTheirDataToTheWindow()
        {
            // A point typed in the add-point panel joins the surface, which is drawn from three points on.
            CalcoliGM3D.Lista_Punti_SupTopografica.AddRange(new[] { new Point3D(0, 0, 1), new Point3D(10, 0, 2) });
            // The notes list is kept one-to-one with the points, one empty note for each.
            CalcoliGM3D.Lista_Note_Punti_SupTopografica.AddRange(new[] { "", "" });
            var punto = Field<UserControl>(form, "userControl_AggiungiPunto1");
            punto.GetType().GetMethod("TexTboxPunti").Invoke(punto, new object[] { new Point3D(5.123, 8, 3), "nuovo" });
            Click(Field<Button>(punto, "btn_Ok"));
            // The typed 5.123 comes back as 5.12: the panel keeps two decimals.
            Assert.Equal(new Point3D(5.12, 8, 3), CalcoliGM3D.Lista_Punti_SupTopografica.Last());
            Assert.Equal("nuovo", CalcoliGM3D.Lista_Note_Punti_SupTopografica.Last());
            Assert.NotNull(CalcoliGM3D.mesh_Sup_Topografica);

            // The location panel's coordinates reach the window's map control.
            var luogo = Field<UserControl>(form, "userControl_Localizzazione1");
            // The panel is made visible and switched to coordinates so the search reads the
            // latitude and longitude boxes rather than an address.
            luogo.Visible = true;
            Field<RadioButton>(luogo, "radioButton_Indirizzo").Checked = false;
            Field<RadioButton>(luogo, "radioButton_Coordinate").Checked = true;
            Field<TextBox>(luogo, "txt_Latitudine").Text = "45.07";
            Field<TextBox>(luogo, "txt_Longitudine").Text = "7.68";
            Click(Field<Button>(luogo, "btn_Cerca"));
            var mappa = Field<Dormeto.WebBrowser.OSM.GSControlWebBrowser>(form, "gsControlWebBrowser1");
            Assert.Contains("mlat=45.07&mlon=7.68", mappa.Url);
        }
    }
}
