/*
 * Wraps a native view node behind a handle and exposes its view id, transform matrix and path of
 * object ids as properties that read and write the native fields. Every accessor and the
 * parameterless constructor check for a pending native exception after the native call and rethrow
 * it in .NET. Disposal or finalization deletes the native object only when this wrapper owns it,
 * then zeroes the handle so later calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Prc.OdPrcModule {
	public class OdPrcViewNode : IDisposable {
	  private HandleRef swigCPtr;
	  /// <summary>
	  /// True when disposal must delete the native object; wrappers built by the property getters
	  /// pass false.
	  /// </summary>
	  protected bool swigCMemOwn;
	  private object locker = new object();

	  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	  public OdPrcViewNode(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	  }

	  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	  public static HandleRef getCPtr(OdPrcViewNode obj) {
		// A null wrapper maps to a zero handle, so native calls receive a null pointer.
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~OdPrcViewNode() {
		Dispose(false);
	  }
  
	  public void Dispose() {
		Dispose(true);
		System.GC.SuppressFinalize(this);
	  }

	  protected virtual void Dispose(bool disposing) {
		lock(this) {
		  // Clearing ownership before the delete and zeroing the handle afterwards make a second
		  // Dispose, or the finalizer after Dispose, a no-op.
		  if (swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  OdPrcModule_GlobalsPINVOKE.delete_OdPrcViewNode(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		}
	  }

	  public OdPrcObjectId view {
		set {
		  OdPrcModule_GlobalsPINVOKE.OdPrcViewNode_view_set(swigCPtr, OdPrcObjectId.getCPtr(value));
		  if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		} 
		get {
		  IntPtr cPtr = OdPrcModule_GlobalsPINVOKE.OdPrcViewNode_view_get(swigCPtr);
		  // The result is a non-owning view of the node's field, so disposing it never frees that
		  // field; a zero pointer gives null.
		  OdPrcObjectId ret = (cPtr == IntPtr.Zero) ? null : new OdPrcObjectId(cPtr, false);
		  if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		} 
	  }

	  public QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matrix {
		set {
		  OdPrcModule_GlobalsPINVOKE.OdPrcViewNode_matrix_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(value));
		  if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		} 
		get {
		  IntPtr cPtr = OdPrcModule_GlobalsPINVOKE.OdPrcViewNode_matrix_get(swigCPtr);
		  QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(cPtr, false);
		  if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		} 
	  }

	  public OdPrcObjectIdArray path {
		set {
		  OdPrcModule_GlobalsPINVOKE.OdPrcViewNode_path_set(swigCPtr, OdPrcObjectIdArray.getCPtr(value).Handle);
		  if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		} 
		get {
		  // Unlike view and matrix, no zero-pointer check is made, so a wrapper is always
		  // returned.
		  OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcViewNode_path_get(swigCPtr), false);
		  if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		} 
	  }

	  /// <summary>
	  /// The new native object is owned by this wrapper and freed on Dispose.
	  /// </summary>
	  public OdPrcViewNode() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcViewNode(), true) {
		if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  }

	}
}
