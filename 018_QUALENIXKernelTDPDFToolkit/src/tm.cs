/*
 * Wraps a native structure with nine integer fields, exposing each one as a property whose get and
 * set go straight to native code with no managed copy. Creation follows one of two paths. The
 * public constructor allocates a new native object and owns it, while the internal constructor
 * wraps an existing pointer with whatever ownership the caller states. Cleanup flows through
 * Dispose(bool), reached from either Dispose() or the finalizer, and it deletes the native object
 * only when this wrapper owns it.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
public class tm : global::System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call; the handle is set
  /// to zero after disposal.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object; it is cleared
  /// before the delete so the delete cannot run twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without checking it; cMemoryOwn decides whether Dispose will delete
  /// the native object.
  /// </summary>
  internal tm(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native code receives a null pointer.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(tm obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose() was never called, since Dispose() suppresses finalization; it uses
  /// the same cleanup path with disposing set to false.
  /// </summary>
  ~tm() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Prevents the finalizer from running a second, redundant cleanup.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops Dispose() and the finalizer from releasing the native object at the same
    // time. The disposing flag does not change what happens here.
    lock(this) {
      // A zero handle means the object is already disposed or never pointed anywhere, so nothing
      // is deleted.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_tm(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get or set is a separate native call with no caching, so reads always reflect the native
  /// object's current value. If the native side reports an error, it is rethrown after the call.
  /// </summary>
  public int tm_sec {
    set {
      TD_PDFToolkit_GlobalsPINVOKE.tm_tm_sec_set(swigCPtr, value);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_PDFToolkit_GlobalsPINVOKE.tm_tm_sec_get(swigCPtr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same pass-through pattern as tm_sec; the value is neither range-checked nor normalised in
  /// managed code.
  /// </summary>
  public int tm_min {
    set {
      TD_PDFToolkit_GlobalsPINVOKE.tm_tm_min_set(swigCPtr, value);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_PDFToolkit_GlobalsPINVOKE.tm_tm_min_get(swigCPtr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_hour {
    set {
      TD_PDFToolkit_GlobalsPINVOKE.tm_tm_hour_set(swigCPtr, value);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_PDFToolkit_GlobalsPINVOKE.tm_tm_hour_get(swigCPtr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_mday {
    set {
      TD_PDFToolkit_GlobalsPINVOKE.tm_tm_mday_set(swigCPtr, value);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_PDFToolkit_GlobalsPINVOKE.tm_tm_mday_get(swigCPtr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_mon {
    set {
      TD_PDFToolkit_GlobalsPINVOKE.tm_tm_mon_set(swigCPtr, value);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_PDFToolkit_GlobalsPINVOKE.tm_tm_mon_get(swigCPtr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Setting any field changes only that one native field; the other fields are not recomputed on
  /// the managed side.
  /// </summary>
  public int tm_year {
    set {
      TD_PDFToolkit_GlobalsPINVOKE.tm_tm_year_set(swigCPtr, value);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_PDFToolkit_GlobalsPINVOKE.tm_tm_year_get(swigCPtr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_wday {
    set {
      TD_PDFToolkit_GlobalsPINVOKE.tm_tm_wday_set(swigCPtr, value);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_PDFToolkit_GlobalsPINVOKE.tm_tm_wday_get(swigCPtr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int tm_yday {
    set {
      TD_PDFToolkit_GlobalsPINVOKE.tm_tm_yday_set(swigCPtr, value);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_PDFToolkit_GlobalsPINVOKE.tm_tm_yday_get(swigCPtr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Last of the nine fields, following the same read-through and write-through pattern as the
  /// others.
  /// </summary>
  public int tm_isdst {
    set {
      TD_PDFToolkit_GlobalsPINVOKE.tm_tm_isdst_set(swigCPtr, value);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_PDFToolkit_GlobalsPINVOKE.tm_tm_isdst_get(swigCPtr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native object and passes true, so this wrapper owns it and Dispose or the
  /// finalizer will delete it. The pending check runs after the chained constructor has stored the
  /// pointer.
  /// </summary>
  public tm() : this(TD_PDFToolkit_GlobalsPINVOKE.new_tm(), true) {
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
