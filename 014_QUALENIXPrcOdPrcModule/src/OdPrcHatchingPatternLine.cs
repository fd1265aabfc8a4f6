/*
 * Wraps a native hatching pattern line behind a pointer held in a HandleRef and forwards each call
 * through OdPrcModule_GlobalsPINVOKE. After each native call it checks for a pending native
 * exception and rethrows it in .NET. The wrapper either owns the native object, when made by the
 * parameterless constructor, or borrows it through the pointer constructor. Only an owner deletes
 * it, once, on Dispose or finalization. prcIn and prcOut read and write the line through an
 * OdPrcCompressedFiler, and the accessors expose its offset, start point, style and angle.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Prc.OdPrcModule {

public class OdPrcHatchingPatternLine : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; Dispose clears it before deleting,
  /// so a second call cannot free it twice.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcHatchingPatternLine(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcHatchingPatternLine obj) {
    // A null wrapper maps to a zero pointer, so native calls receive a null instead of .NET
    // throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdPrcHatchingPatternLine() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance makes the handle check and reset one step against concurrent
    // disposal.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcHatchingPatternLine(swigCPtr);
        }
        // The handle is zeroed even for borrowed pointers, so later Dispose calls do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes true so this wrapper owns the newly created native object.
  /// </summary>
  public OdPrcHatchingPatternLine() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcHatchingPatternLine(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void prcOut(OdPrcCompressedFiler pStream) {
    OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPatternLine_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void prcIn(OdPrcCompressedFiler pStream) {
    OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPatternLine_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d offset() {
    // The false flag marks the returned vector as borrowed, so disposing it never deletes the
    // native data.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d(OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPatternLine_offset__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d start() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPatternLine_start__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcObjectId style() {
    OdPrcObjectId ret = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPatternLine_style__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAngle(double angle) {
    OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPatternLine_setAngle(swigCPtr, angle);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double angle() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPatternLine_angle(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
