using System.Linq;
using Dormeto.Georock3D;
using Xunit;

public class Georock3DTests
{
    // The ground z = 100 + 0.1 x over the square 0..10, as two triangles sharing the diagonal.
    private static void Terreno(Sec sec)
    {
        sec.CostruisciTrinagolo(0, 0, 100, 10, 0, 101, 10, 10, 101, 0, false, 0, 0, "");
        sec.CostruisciTrinagolo(0, 0, 100, 10, 10, 101, 0, 10, 100, 0, false, 0, 0, "");
    }

    [Fact]
    public void SectionBetweenTwoBoreholesFollowsTheGroundInOrder()
    {
        // As GM3D's CalcoliGM3D.PuntiSezione_Georock3D_VBnet drives it, with two borehole heads.
        var sec = new Sec();
        sec.ControlloDatiInputCostruzioneSezione();
        Terreno(sec);
        sec.CoordinatePuntiSezione(2, 3, 100.2);
        sec.CoordinatePuntiSezione(8, 6, 100.8);
        sec.AvviaCalcoloSezione();

        // The two heads and the crossing of the triangles' shared edge, along the section.
        Assert.Equal(new[] { 2.0, 4.0, 8.0 }, sec.Lista_Sezione_X.Select(x => System.Math.Round(x, 6)));
        Assert.Equal(new[] { 3.0, 4.0, 6.0 }, sec.Lista_Sezione_Y.Select(y => System.Math.Round(y, 6)));
        Assert.Equal(new[] { 100.2, 100.4, 100.8 }, sec.Lista_Sezione_Z.Select(z => System.Math.Round(z, 6)));
        Assert.Equal(0.0, sec.Lista_Sezione_Progressive[0], 6);
        Assert.Equal(System.Math.Sqrt(45), sec.Lista_Sezione_Progressive[2], 6);
    }

    [Fact]
    public void SectionFromTheOriginKeepsItsFirstPoint()
    {
        // A model in local coordinates: the section starts at the ground's corner (0, 0).
        var sec = new Sec();
        sec.ControlloDatiInputCostruzioneSezione();
        Terreno(sec);
        sec.CoordinatePuntiSezione(0, 0, 100);
        sec.CoordinatePuntiSezione(8, 6, 100.8);
        sec.AvviaCalcoloSezione();

        Assert.Equal(new[] { 0.0, 8.0 }, sec.Lista_Sezione_X.Select(x => System.Math.Round(x, 6)));
        Assert.Equal(new[] { 100.0, 100.8 }, sec.Lista_Sezione_Z.Select(z => System.Math.Round(z, 6)));
    }

    [Fact]
    public void SectionAlongATriangleEdgeAddsNoPointOffTheGround()
    {
        // The ground z = 100 + 0.1 (x - 100) over the square 100..110; the section runs along
        // the triangles' shared edge, the first edge of each, and starts and ends off the ground.
        var sec = new Sec();
        sec.ControlloDatiInputCostruzioneSezione();
        sec.CostruisciTrinagolo(100, 100, 100, 110, 110, 101, 100, 110, 100, 0, false, 0, 0, "");
        sec.CostruisciTrinagolo(100, 100, 100, 110, 110, 101, 110, 100, 101, 0, false, 0, 0, "");
        sec.CoordinatePuntiSezione(98, 98, 99.8);
        sec.CoordinatePuntiSezione(112, 112, 101.2);
        sec.AvviaCalcoloSezione();

        Assert.Equal(new[] { 100.0, 110.0 }, sec.Lista_Sezione_X.Select(x => System.Math.Round(x, 6)));
        Assert.Equal(new[] { 100.0, 110.0 }, sec.Lista_Sezione_Y.Select(y => System.Math.Round(y, 6)));
        Assert.Equal(new[] { 100.0, 101.0 }, sec.Lista_Sezione_Z.Select(z => System.Math.Round(z, 6)));
    }

    [Fact]
    public void SectionAcrossAVerticalStepKeepsFiniteHeights()
    {
        // Ground at z = 100 for x 100..105 and z = 90 for x 105..110, joined by a vertical wall
        // at x = 105 whose two triangles come first.
        var sec = new Sec();
        sec.ControlloDatiInputCostruzioneSezione();
        sec.CostruisciTrinagolo(105, 100, 100, 105, 100, 90, 105, 110, 90, 0, false, 0, 0, "");
        sec.CostruisciTrinagolo(105, 100, 100, 105, 110, 90, 105, 110, 100, 0, false, 0, 0, "");
        sec.CostruisciTrinagolo(100, 100, 100, 105, 100, 100, 105, 110, 100, 0, false, 0, 0, "");
        sec.CostruisciTrinagolo(100, 100, 100, 105, 110, 100, 100, 110, 100, 0, false, 0, 0, "");
        sec.CostruisciTrinagolo(105, 100, 90, 110, 100, 90, 110, 110, 90, 0, false, 0, 0, "");
        sec.CostruisciTrinagolo(105, 100, 90, 110, 110, 90, 105, 110, 90, 0, false, 0, 0, "");
        sec.CoordinatePuntiSezione(101, 105, 100);
        sec.CoordinatePuntiSezione(109, 105, 90);
        sec.AvviaCalcoloSezione();

        // The step's top edge comes before its foot, so the step is charted at 100.
        Assert.Equal(new[] { 101.0, 102.5, 105, 107.5, 109 }, sec.Lista_Sezione_X.Select(x => System.Math.Round(x, 6)));
        Assert.Equal(new[] { 100.0, 100, 100, 90, 90 }, sec.Lista_Sezione_Z.Select(z => System.Math.Round(z, 6)));
    }

    [Fact]
    public void DroppedBlockBouncesToRestOnTheGround()
    {
        var core = new Core();
        core.CostruisciMateriali("roccia", 0.5, 0.5, 0, 1);
        core.CostruisciTrinagolo(0, 0, 0, 100, 0, 0, 100, 100, 0, 0, false, 0, 1, "");
        core.CostruisciTrinagolo(0, 0, 0, 100, 100, 0, 0, 100, 0, 0, false, 0, 1, "");
        core.CostruisciMasso(1, 50, 50, 10, 0, 0, 0, 0, 0, 0, 0, 1, 2700, 0, 1, "");
        core.AvviaCalcolo();

        var z = core.Lista_ofList_T_Z.Single();
        Assert.All(core.Lista_ofList_T_X.Single(), x => Assert.Equal(50, x, 9));
        Assert.True(z.Count > 2 && z.Count < 5000);
        Assert.True(z.Min() >= 0);
        Assert.Equal(0, z.Last(), 9);
        // Its height above the ground ends at 0 as well.
        Assert.Equal(0, core.Lista_ofList_Altezze_Y.Single().Last(), 6);
    }

    [Fact]
    public void ChartedEnergyUsesTheMassOfTheSphere()
    {
        var core = new Core();
        core.CostruisciMateriali("roccia", 0.5, 0.5, 0, 1);
        core.CostruisciTrinagolo(0, 0, 0, 100, 0, 0, 100, 100, 0, 0, false, 0, 1, "");
        core.CostruisciTrinagolo(0, 0, 0, 100, 100, 0, 0, 100, 0, 0, false, 0, 1, "");
        core.CostruisciMasso(1, 50, 50, 10, 0, 0, 0, 0, 0, 0, 0, 1, 2700, 0, 1, "");
        core.AvviaCalcolo();

        // Diameter 1 and density 2700: mass 2700 * pi / 6, about 1414 kg; energy 0.5 m v^2 in kJ.
        double v = core.Lista_ofList_Vel_Z.Single()[0];
        Assert.Equal(0.5 * 2700 * System.Math.PI / 6 * v * v / 1000, core.Lista_ofList_Energia_Y.Single()[0], 4);
    }

    [Fact]
    public void RunStoppedByAnErrorOnTheFirstBlockKeepsItsPath()
    {
        // No material: the block's first bounce fails, which stops the run on its first block.
        var core = new Core();
        core.CostruisciTrinagolo(0, 0, 0, 100, 0, 0, 100, 100, 0, 0, false, 0, 1, "");
        core.CostruisciTrinagolo(0, 0, 0, 100, 100, 0, 0, 100, 0, 0, false, 0, 1, "");
        core.CostruisciMasso(1, 50, 50, 10, 0, 0, 0, 0, 0, 0, 0, 1, 2700, 0, 1, "");
        core.AvviaCalcolo();

        Assert.Equal(0, core.Lista_ofList_T_Z.Single().Last(), 9);
        Assert.Empty(core.Lista_ofList_Energia_Y);
        Assert.Empty(core.Lista_ofList_Altezze_Y);
    }

    [Fact]
    public void BarrierPanelIsTiltedByAlfaAndStaysUprightAtNinety()
    {
        Core.SegmentoBarriera Seg(double x1, double y1, double z1, double x2, double y2, double z2, double alfa) =>
            new Core.SegmentoBarriera { Piniziale = new Core.Coord { x = x1, y = y1, z = z1 }, PFinale = new Core.Coord { x = x2, y = y2, z = z2 }, Alfa = alfa, Altezza = 2 };
        var core = new Core();
        core.Barriere = new[] { new Core.TipoBarriera { NSegmenti = 2, SegmentiBarr = new[] { Seg(0, 0, 0, 10, 0, 0, 60), Seg(10, 0, 0, 10, 10, 5, 90) } } };
        core.CostruisciTrBarriere();

        // Alfa = 60 degrees from horizontal: the panel's top leans 30 degrees off vertical about its foot.
        var d = core.TrBarriere[0].VertexC;
        Assert.Equal(new[] { 0, -1, System.Math.Round(System.Math.Sqrt(3), 6) }, new[] { d.x, d.y, d.z }.Select(v => System.Math.Round(v, 6)));
        Assert.Equal(10, core.TrBarriere[0].VertexB.x, 6);
        // Alfa = 90: upright, its top straight above its foot.
        var c = core.TrBarriere[3].VertexB;
        Assert.Equal(new[] { 10.0, 10, 7 }, new[] { c.x, c.y, c.z }.Select(v => System.Math.Round(v, 6)));
    }
}
