using System.Linq;
using devDept.CustomControls.Controls.Manufacture;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Milling;
using devDept.Geometry;
using Xunit;

public class MachiningTests
{
  // A setup's queued operation computes its toolpath, and the simulation's stock, cut along it as the
  // machining workspace plays it, is pocketed to the operation's floor inside and left whole outside.
  [Fact]
  public void A_setups_pocket_operation_computes_its_toolpath_and_cuts_the_simulated_stock()
  {
    var setup = new MySetup("Setup", linearUnitsType.Millimeters, Plane.XY, new Stock(new LinearPath(0, 0, 100, 100), new Interval(-10, 0)));
    var cutter = new EndMill(10, 0, 0, 0, 20, 40);
    var pocket = new Operation("Pocket", new Pocket2D(setup, cutter, new Geometry2D(new LinearPath(20, 20, 60, 60)), new Interval(-4, 0), 2, 4));
    setup.OperationList.Add(pocket);

    setup.InitQueue(pocket, pocket);
    Assert.True(setup.Next(out Operation queued));
    Assert.False(setup.Ready());
    Assert.Null(queued.Toolpath);
    queued.Machining.DoWork();
    Assert.NotNull(queued.Toolpath);
    Assert.Same(cutter, queued.Tool);

    SimulationStock stock = setup.Stock.GetSimulationStock(10000);
    Point3D[] tip = queued.Toolpath.MotionList.SelectMany(m => m.GetPoints()).ToArray();
    for (int i = 0; i + 1 < tip.Length; i++)
      stock.Cut(queued.Tool, tip[i], tip[i + 1]);

    Assert.Equal(-4, stock.GetHeight(50, 50), 6);
    Assert.Equal(-4, stock.GetHeight(26, 74), 6);
    Assert.Equal(0, stock.GetHeight(10, 50), 6);
    Assert.Equal(0, stock.GetHeight(50, 90), 6);
  }
}
