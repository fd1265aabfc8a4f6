/*
 * Wraps two native boundary-representation objects, a mesh control and a 2D mesh filter, as
 * disposable managed objects that hold an unmanaged pointer. Each one hands out that pointer typed
 * to its native class, and mesh control equality is decided by native code.
 */
namespace Teigha.BoundaryRepresentation
{
  using System;

  using Teigha.Runtime;
  using Teigha.BoundaryRepresentation;

  [Teigha.Runtime.Wrapper("AcBrMeshControl")]
  public 
  abstract class MeshControl : Teigha.Runtime.DisposableWrapper
  {
    // Methods:

    internal unsafe OdBrMeshControl * GetImpObj(){void*ret = (void*)this.UnmanagedObject;GC.KeepAlive(this);return (OdBrMeshControl*)ret;}
    internal unsafe OdBrMeshControl * GetImpObj2() {
      return GetImpObj();
    }
    internal MeshControl(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {
    }

    public 
    override 
    
    
    unsafe bool Equals(object obj) {
      MeshControl cls = obj as MeshControl;
      // A null argument, or any object that is not a MeshControl, returns false without calling
      // native code.
      if (cls == null) {
        GC.KeepAlive(this);
        return false;
      }
      // Equality compares the two native objects rather than the managed references.
      bool ret_cs = BrepNativeMethods.MeshControlIsEqual(GetImpObj(), cls.GetImpObj());
      // Keeps this wrapper alive until the native comparison has returned.
      GC.KeepAlive(this);
      return ret_cs;
    }

    public 
    override 
    
    
    int GetHashCode() {
      return base.GetHashCode();
    }
  }
}

namespace Teigha.BoundaryRepresentation
{
  using System;

  using Teigha.Runtime;
  using Teigha.BoundaryRepresentation;

  [Teigha.Runtime.Wrapper("AcBrMesh2dFilter")]
  public 
  sealed class Mesh2dFilter : Teigha.Runtime.DisposableWrapper
  {
    // Methods:

    private BrepEntity m_BrepEntity;

    /// <summary>
    /// Reads the stored pointer first, then keeps the wrapper alive so it is not finalized while
    /// the pointer is being taken.
    /// </summary>
    internal unsafe OdBrMesh2dFilter * GetImpObj(){void*ret = (void*)this.UnmanagedObject;GC.KeepAlive(this);return (OdBrMesh2dFilter*)ret;}
    internal unsafe OdBrMesh2dFilter * GetImpObj2() {
      return GetImpObj();
    }
    internal Mesh2dFilter(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {
    }
  }
}
