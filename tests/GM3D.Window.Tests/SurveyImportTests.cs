/*
 * Feeds survey files to CalcoliGM3D's importers through their file dialogs and checks what lands
 * on the static lists or the borehole. Answers are given in the order the windows open.
 */
using System.Linq;
using System.Windows.Forms;
using ClassLibrary_Stratigrafia3D;
using Xunit;

namespace GM3D.Window.Tests
{
    // Survey files read by CalcoliGM3D's importers: a topographic surface in latitude, longitude and
    // elevation, and a borehole's test readings.
    public class SurveyImportTests : WindowTest
    {
        [Fact]
        public void SurfaceInLatitudeAndLongitude_GivesItsEarthCentredCoordinates()
        {
            // Each line is latitude;longitude;elevation, four corners 0.01 degrees apart.
            string path = WriteFile("rilievo_gps.txt", "45;0;100", "45;0.01;101", "45.01;0;102", "45.01;0.01;103");
            try
            {
                Answering(() => Menu("importaSuperficieTopograficaToolStripMenuItem"), FileName(path), window =>
                {
                    // Returning false leaves the window for the next tick, so the file dialog must
                    // come first.
                    if (!(window is PropertyImportTopografia)) return false;
                    Field<RadioButton>(window, "radioButton_LLE").Checked = true;
                    Click(Field<Button>(window, "btn_Ok"));
                    return true;
                });
            }
            finally
            {
                // Restores XYZ mode even when the import throws, since these flags are static and
                // the next test would otherwise read LLE.
                CalcoliGM3D.Coordinate_XYZ = true;
                CalcoliGM3D.Coordinate_LLE = false;
            }

            Assert.Empty(messages);
            // WGS84: latitude 45°, longitude 0° lies 4517590.88 m from the polar axis, in the X-Z plane.
            var first = CalcoliGM3D.Lista_Punti_SupTopografica.First();
            Assert.Equal(4517590.88, first.X, 2);
            Assert.Equal(0, first.Y, 6);
            // The elevation goes into Z as read, not converted.
            Assert.Equal(100, first.Z);
        }

        [Fact]
        public void TestReadingsEndingAtTheStratiMarker_GiveTheirDepthStep()
        {
            // Depth;count readings stop at the STRATI line, so the layer line after it is not
            // taken as a reading.
            string path = WriteFile("prova.csv", "0.2;5", "0.4;7", "0.6;9", "STRATI", "2;Sabbia");
            var sondaggio = new Sondaggio();

            Answering(() => Assert.True(CalcoliGM3D.ImportaProvaSondaggio(sondaggio)), FileName(path));

            Assert.Equal(new[] { 5.0, 7.0, 9.0 }, sondaggio.List_NCOLPI);
            // Readings at 0.2, 0.4 and 0.6 give a step of 0.2, compared to nine decimals since it
            // is a computed double.
            Assert.Equal(0.2, sondaggio.Passo, 9);
        }
    }
}
