using System;
using Teigha.BoundaryRepresentation;
using Xunit;

public class MeshControlTests
{
  // MeshControl is abstract; the kernel's concrete controls derive from it the same way.
  private sealed class GridControl : MeshControl
  {
    public GridControl(IntPtr native) : base(native, false) { }
  }

  [Fact]
  public void Equal_when_both_wrap_the_same_native_object_and_never_to_other_objects()
  {
    var first = new GridControl(new IntPtr(0x1000));

    Assert.True(first.Equals(new GridControl(new IntPtr(0x1000))));
    Assert.False(first.Equals(new GridControl(new IntPtr(0x2000))));
    Assert.False(first.Equals(null));
    Assert.False(first.Equals("AcBrMeshControl"));
  }
}
