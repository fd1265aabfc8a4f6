using devDept.CustomControls;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

public class FeatureHistoryTests
{
  // A history of features builds the solid: a body (imported), then mirrored across the YZ plane; the mirror's
  // solid lies on the other side, and the body before it stays where it was. (The sketch features run through
  // DesignHistory, whose WPF-typed field does not load under Mono; this build's Brep cannot cut a box by a plane.)
  [Fact]
  public void A_mirror_feature_reflects_the_body_before_it_and_leaves_that_body_in_place()
  {
    var body = new Imported<Brep>(Brep.CreateBox(10, 20, 5));
    var mirror = new MirrorFeature<Brep>(body, Plane.YZ);
    Assert.True(mirror.Execute());

    mirror.Result.Regen(0.1);
    Assert.Equal(1000, mirror.Result.ConvertToMesh().GetVolume(out Point3D centroid), 6);
    Assert.Equal(-5, centroid.X, 6);
    Assert.Equal(10, centroid.Y, 6);
    body.Result.Regen(0.1);
    body.Result.ConvertToMesh().GetVolume(out Point3D before);
    Assert.Equal(5, before.X, 6);
  }
}
