using System.Drawing;
using System.Linq;
using ClassLibrary_Stratigrafia3D;
using devDept.Geometry;
using Xunit;

public class Stratigrafia3DTests
{
    [Fact]
    public void BoreholeLayersRunBetweenTheirDepthsBelowTheHead()
    {
        // As GM3D fills a borehole: head point, cumulative depths (negative downwards), types, colours.
        var sondaggio = new Sondaggio { P = new Point3D(10, 20, 100), CodiceSondaggio = "S1" };
        sondaggio.List_ProfonditaStrato.AddRange(new[] { -2.0, -5.0 });
        sondaggio.List_TipoStrato.AddRange(new[] { "Limo", "Argilla" });
        sondaggio.List_ColoreStrato.AddRange(new[] { Color.Brown, Color.Gray });

        sondaggio.Cilindro();
        sondaggio.PuntiSuperioriStrati();

        Assert.Equal(new[] { 100.0, 98.0, 95.0 }, sondaggio.Lista_PuntiInTesta.Select(p => p.Z));
        Assert.All(sondaggio.Lista_PuntiInTesta, p => Assert.Equal((10.0, 20.0), (p.X, p.Y)));
        Assert.Equal(2, sondaggio.List_Mesh_Sondaggio.Count);
        // Each layer's cylinder runs from the base of the one above (the head for the first) to its own base,
        // with the borehole's radius, in the layer's colour.
        var primo = sondaggio.List_Mesh_Sondaggio[0];
        var secondo = sondaggio.List_Mesh_Sondaggio[1];
        Assert.Equal(98.0, primo.BoxMin.Z, 6);
        Assert.Equal(100.0, primo.BoxMax.Z, 6);
        Assert.Equal(95.0, secondo.BoxMin.Z, 6);
        Assert.Equal(98.0, secondo.BoxMax.Z, 6);
        Assert.Equal(sondaggio.RaggioCilindroSondaggio, primo.BoxMax.X - 10, 2);
        Assert.Equal(Color.Gray.ToArgb(), sondaggio.CilindroSondaggio[1].Color.ToArgb());

        // Rebuilding does not pile up layers.
        sondaggio.Cilindro();
        Assert.Equal(2, sondaggio.List_Mesh_Sondaggio.Count);
    }
}
