// Stand-in for the native CAD kernel's boundary-representation module, which is not in the repository:
// the native classes are opaque, and the one call that 029 makes compares two native objects by identity.
namespace Teigha.BoundaryRepresentation
{
  public struct OdBrMeshControl { }

  public struct OdBrMesh2dFilter { }

  public static class BrepNativeMethods
  {
    public static unsafe bool MeshControlIsEqual(OdBrMeshControl* first, OdBrMeshControl* second)
    {
      return first == second;
    }
  }
}
