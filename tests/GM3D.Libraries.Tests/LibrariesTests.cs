/*
 * Tests two GM3D libraries. The translation classes look texts up by numeric id in the shipped
 * Italian language file and apply them to WinForms controls and menu items through their tags. The
 * AGS reader turns a small AGS4 text file, written by the test, into one record per location with
 * its geology layers.
 */
using System.IO;
using System.Windows.Forms;
using Dormeto.DataFormat;
using Dormeto.Translation;
using Xunit;

public class LibrariesTests
{
    [Fact]
    public void TextsComeFromTheShippedLanguageFileElseTheDefaultElseTheId()
    {
        // The shipped Language/It.txt holds 2000 and 7306, not 2011 nor 6018.
        Assert.Equal("It", ClassTranslate.Translate().CurrentLanguage);
        Assert.Equal("Superficie topografica", Class_Translate.Traduci(2000));
        // Traduci takes no default text, so for the absent 2011 it returns the id itself as text.
        Assert.Equal("2011", Class_Translate.Traduci(2011));
        Assert.Equal("Punti", ClassTranslate.Translate().Lr(2001, "Points"));
        Assert.Equal("Quota", ClassTranslate.Translate().Lr(506, "Quota"));

        // A form and a context menu take the texts of the ids in their tags; the others keep theirs.
        using (var form = new Form { Tag = "7306", Text = "x" })
        using (var menu = new ContextMenuStrip())
        {
            var pannello = new GroupBox { Tag = "6018", Text = "Opzioni" };
            // The label sits inside the group box, so its translation shows that translateForm
            // walks nested controls.
            pannello.Controls.Add(new Label { Tag = "6011", Text = "y" });
            form.Controls.Add(pannello);
            var voce = new ToolStripMenuItem("z") { Tag = "2010" };
            // The sub-item is translated as well, so translateContextMenu descends into drop-down
            // items.
            voce.DropDownItems.Add(new ToolStripMenuItem("w") { Tag = "2008" });
            menu.Items.Add(voce);

            ClassTranslate.Translate().translateForm(form);
            ClassTranslate.Translate().translateContextMenu(menu);

            Assert.Equal("Anteprima di stampa", form.Text);
            Assert.Equal("Opzioni", pannello.Text);
            Assert.Equal("Stampante", pannello.Controls[0].Text);
            Assert.Equal("Sondaggio", voce.Text);
            Assert.Equal("Sezione", voce.DropDownItems[0].Text);
        }
    }

    [Fact]
    public void AgsFileGivesEachLocationWithItsLayers()
    {
        string file = Path.Combine(Path.GetTempPath(), "gm3d-test-" + System.Guid.NewGuid() + ".ags");
        // Each group is a GROUP line, then HEADING, UNIT and TYPE lines, then DATA rows, all
        // quoted and comma-separated, with blank lines between groups. BH1's two GEOL rows are
        // separated by a BH2 row.
        File.WriteAllLines(file, new[]
        {
            "\"GROUP\",\"PROJ\"",
            "\"HEADING\",\"PROJ_ID\",\"PROJ_NAME\"",
            "\"UNIT\",\"\",\"\"",
            "\"TYPE\",\"ID\",\"X\"",
            "\"DATA\",\"P1\",\"Prova\"",
            "",
            "\"GROUP\",\"LOCA\"",
            "\"HEADING\",\"LOCA_ID\",\"LOCA_TYPE\",\"LOCA_LOCX\",\"LOCA_LOCY\",\"LOCA_LOCZ\"",
            "\"UNIT\",\"\",\"\",\"m\",\"m\",\"m\"",
            "\"TYPE\",\"ID\",\"PA\",\"2DP\",\"2DP\",\"2DP\"",
            "\"DATA\",\"BH1\",\"CP\",\"100.00\",\"200.00\",\"50.00\"",
            "\"DATA\",\"BH2\",\"CP\",\"110.00\",\"205.00\",\"49.00\"",
            "",
            "\"GROUP\",\"GEOL\"",
            "\"HEADING\",\"LOCA_ID\",\"GEOL_TOP\",\"GEOL_BASE\",\"GEOL_DESC\"",
            "\"UNIT\",\"\",\"m\",\"m\",\"\"",
            "\"TYPE\",\"ID\",\"2DP\",\"2DP\",\"X\"",
            "\"DATA\",\"BH1\",\"0.00\",\"1.50\",\"Topsoil, brown \"\"organic\"\"\"",
            "\"DATA\",\"BH2\",\"0.00\",\"2.00\",\"Sand\"",
            "\"DATA\",\"BH1\",\"1.50\",\"4.00\",\"Clay\"",
        });
        try
        {
            var proj = new AGS.PROJ_ST();
            var tran = new AGS.TRAN_ST();
            var strati = new AGS.Stratigraphy_ST[] { };
            // AGS4_IMPORTING takes every argument by ref; strati goes in empty and is replaced by
            // an array sized to the locations read.
            new AGS().AGS4_IMPORTING(ref file, ref proj, ref tran, ref strati);

            // 1-based, as CalcoliGM3D.ImportaAGS reads them.
            Assert.Equal(2, strati.GetUpperBound(0));
            Assert.Equal("BH1", strati[1].LOCA.Id);
            // Coordinates stay as the strings in the file, two decimals included.
            Assert.Equal(new[] { "100.00", "200.00", "50.00" }, new[] { strati[1].LOCA.LOCX, strati[1].LOCA.LOCY, strati[1].LOCA.LOCZ });
            // BH1 gets both its GEOL rows even though a BH2 row lies between them, so layers are
            // matched by LOCA_ID, not by position.
            Assert.Equal(2, strati[1].GEOL.GetUpperBound(0));
            Assert.Equal("1.50", strati[1].GEOL[1].BASE);
            // The quoted value keeps its comma, and each doubled quote becomes a single quote.
            Assert.Equal("Topsoil, brown \"organic\"", strati[1].GEOL[1].DESC);
            Assert.Equal("Clay", strati[1].GEOL[2].DESC);
            Assert.Equal("BH2", strati[2].LOCA.Id);
            Assert.Equal("Sand", strati[2].GEOL[1].DESC);
            Assert.Equal(1, strati[2].GEOL.GetUpperBound(0));
        }
        finally
        {
            File.Delete(file);
        }
    }
}
