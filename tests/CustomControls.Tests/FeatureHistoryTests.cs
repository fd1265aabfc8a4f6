using System;
using devDept.CustomControls;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using Xunit;
using static devDept.Tests.TestGeometry;

public class FeatureHistoryTests
{
  // A history of features builds the solid: a body (imported), then mirrored across the YZ plane; the mirror's
  // solid lies on the other side, and the body before it stays where it was.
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

  // SketchFeature<Brep>.Execute ends by calling DesignHistory.UpdateProjectedCurves, and DesignHistory (a field
  // of the WPF Design type) does not load under Mono. For a sketch on a fixed plane with no projected curves
  // that call does nothing, so these run what Execute runs besides it: the feature on a copy of the body before.
  private class UnprojectedExtrude : Extrude<Brep>
  {
    public UnprojectedExtrude(SketchEntity sketch, double amount) : base(sketch, amount) { }
    public bool ExecuteOn(Brep previous) => ExecuteInternal((Brep)previous?.Clone());
  }

  private class UnprojectedExtrudeRemove : ExtrudeRemove<Brep>
  {
    public UnprojectedExtrudeRemove(FeatureBase previous, SketchEntity sketch, Interval amount) : base(previous, sketch, amount) { }
    public bool ExecuteOn(Brep previous) => ExecuteInternal((Brep)previous?.Clone());
  }

  // A 10x6 rectangle extruded 5 deep, then a 4x2 hole cut through it; after the extrude's depth
  // changes, the features run again in order, each on the body before it, as DesignHistory.Reload's loop does.
  [Fact]
  public void A_sketch_extruded_then_cut_regenerates_with_the_new_depth()
  {
    var outline = new SketchEntity(new Sketch());
    outline.AddRectangle(0, 0, 10, 6);
    var hole = new SketchEntity(new Sketch());
    hole.AddRectangle(3, 2, 4, 2);
    var extrude = new UnprojectedExtrude(outline, 5);
    var cut = new UnprojectedExtrudeRemove(extrude, hole, new Interval(-1, 20));

    Func<Brep> regenerate = () =>
    {
      Assert.True(extrude.ExecuteOn(null));
      Assert.True(cut.ExecuteOn(extrude.Result));
      return cut.Result;
    };
    Assert.Equal((60 - 8) * 5, VolumeOf(regenerate()), 6);
    Assert.Equal(300, VolumeOf(extrude.Result), 6);
    extrude.Amount = new Interval(0, 8);
    Assert.Equal((60 - 8) * 8, VolumeOf(regenerate()), 6);
  }

  // The fillet picks an edge of the body before it by index (with the edge's faces, as a picked edge carries
  // them) and rounds it on a copy: the corner's (1 - pi/4) r^2 along the edge goes, the body before stays.
  [Fact]
  public void A_fillet_rounds_an_edge_of_the_body_before_it()
  {
    var box = new Imported<Brep>(Brep.CreateBox(10, 20, 30));
    Brep.Edge edge = box.Result.Edges[0];
    var fillet = new Fillet<Brep>(box, 0, edge.Parents, 2);
    Assert.True(fillet.Execute());

    Assert.Equal(6000 - (1 - Math.PI / 4) * 4 * edge.Curve.Length(), VolumeOf(fillet.Result), 0.1);
    Assert.Equal(6000, VolumeOf(box.Result), 6);
  }

  // A plane offset from a face of the body before it: with no body before it, or from a face the body no longer
  // has (a box has six), the plane is left unset and the feature fails, as a mirror with no plane does.
  [Fact]
  public void A_plane_offset_from_a_missing_face_fails_instead_of_throwing()
  {
    var box = new Imported<Brep>(Brep.CreateBox(10, 20, 5));
    foreach (var plane in new[] { new PlaneParallel<Brep>(null, 0, 3), new PlaneParallel<Brep>(box, 6, 3) })
    {
      Assert.Null(plane.Plane);
      Assert.False(plane.Execute());
    }
  }
}
