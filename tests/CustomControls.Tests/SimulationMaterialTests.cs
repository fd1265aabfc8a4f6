using System.Linq;
using System.Reflection;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Fem;
using devDept.Eyeshot.Meshing;
using Xunit;

// The simulation sample's materials (SimulationUtils.LoadInitialGeometry), in its units: mm, N and MPa.
public class SimulationMaterialTests
{
  // Three bars 100 long of 10 x 10 end to end, in the three materials the sample names, merge keeping each one's faces in
  // its colour; the aluminium one, held at one end and pulled by 400 N at the other, stretches
  // F L / (E A) = 400 x 100 / (69000 x 100) = 5.8e-3 mm (5.9e-3 in this coarse mesh, the load shared equally by the end nodes).
  [Fact]
  public void The_samples_materials_are_there_and_aluminium_stretches_as_in_MPa()
  {
    // As SimulationUtils.GetDefaultMaterials (its class does not load here: it holds WPF controls), Material's presets.
    var materials = new MaterialKeyedCollection();
    foreach (PropertyInfo preset in typeof(Material).GetProperties(BindingFlags.Static | BindingFlags.Public))
      materials.Add((Material)preset.GetValue(null));
    Brep[] bars = new[] { "Aluminium", "Copper", "PolishedBronze" }.Select((name, i) =>
    {
      Brep bar = Brep.CreateBox(100, 10, 10);
      bar.Translate(100 * i, 0, 0);
      bar.MaterialName = name;
      return bar;
    }).ToArray();
    Brep merged = Brep.MergeAndKeepFaces(bars, materials);
    Assert.Equal(3, merged.Faces.Select(f => f.Color).Distinct().Count());

    var mesher = new VolumeMesher(new[] { bars[0] }, 5, materials);
    mesher.DoWork();
    FemMesh mesh = mesher.Result;
    Node[] end = mesh.Vertices.Cast<Node>().Where(n => n.X > 100 - 1e-9).ToArray();
    foreach (Node node in mesh.Vertices.Cast<Node>())
      node.SetRestraint(node.X < 1e-9, node.Y < 1e-9, node.Z < 1e-9, 0, 0, 0);
    foreach (Node node in end)
      node.SetForce(400.0 / end.Length, 0, 0);
    new Solver(mesh, 1e-12, 10000).DoWork();
    Assert.InRange(end.Average(n => n.Unknowns[0][0]), 5.6e-3, 6.0e-3);
  }
}
