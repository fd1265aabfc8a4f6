using System.Linq;
using System.Reflection;
using devDept.CustomControls.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using Xunit;
using static devDept.Tests.TestGeometry;

// The simulation sample's bodies merged as it loads them (SimulationUtils.LoadInitialGeometry).
public class SimulationSampleMergeTests
{
  // Builder.GetDrawing129's body, the pin (its side from y 5 to 19 on the wall of the body's pin hole) and the bushing (its
  // flange and bore wall on the body's), each in the sample's material at its regen precision, merge into one closed solid:
  // each shared face stands once inside (Subdomain 0), and the faces of the three materials enclose the bodies' summed volume.
  [Fact]
  public void The_samples_body_pin_and_bushing_merge_into_one_solid_of_their_summed_volume()
  {
    var materials = new MaterialKeyedCollection();
    foreach (PropertyInfo preset in typeof(Material).GetProperties(BindingFlags.Static | BindingFlags.Public))
      materials.Add((Material)preset.GetValue(null));
    Brep[] bodies = Builder.GetDrawing129();
    string[] names = { "Aluminium", "Copper", "PolishedBronze" };
    for (int i = 0; i < bodies.Length; i++)
    {
      bodies[i].MaterialName = names[i];
      bodies[i].Regen(0.01);
    }
    Brep merged = Brep.MergeAndKeepFaces(bodies, materials);
    Assert.NotNull(merged);
    Assert.True(merged.IsClosed);
    Assert.Equal(3, merged.Faces.Select(f => f.Color).Distinct().Count());
    double sum = bodies.Sum(b => VolumeOf(b));
    merged.Regen(0.001);
    Assert.InRange(merged.Faces.Where(f => f.Subdomain != 0).Sum(f => f.ConvertToMesh().GetVolume(out _)), sum - 1, sum + 1);
  }
}
