/*
 * Wraps a native xrecord iterator through P/Invoke, keeping the native pointer in a HandleRef and
 * passing it to each call. After every native call, any exception left in the pending slot is
 * rethrown, so native errors surface as managed exceptions before a result is returned. A caller
 * uses start, done and next to move through the records, reading curRestype or getCurResbuf at the
 * current position. Dispose deletes the native object only when this wrapper owns it, and it
 * always zeroes the stored pointer.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
using System;
using System.Runtime.InteropServices;

public class OdDbXrecordIterator : QUALENIX.Kernel.TD_RootIntegrated.OdRxObject
{
  /// <summary>
  /// The unadjusted native pointer. The base class instead receives the upcast pointer. It is reset
  /// to zero by Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbXrecordIterator(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecordIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbXrecordIterator obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // managed side dereferencing null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two concurrent Dispose calls from both passing the zero-handle
    // check.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a later Dispose cannot
          // delete the same object again.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbXrecordIterator(swigCPtr);
        }
        // The pointer is zeroed even for non-owned objects, so a second Dispose skips the native
        // branch entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs in every case, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  public static OdDbXrecordIterator cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The pending-exception check comes after the native cast and before the return, so a native
    // failure throws rather than returning ret.
    OdDbXrecordIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbXrecordIterator>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecordIterator_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    return ret;
  }

  new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Unlike cast and createObject, this passes false as the second argument to GetRXObject.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecordIterator_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecordIterator_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    return ret;
  }

  /// <summary>
  /// protocolClass goes through getCPtr, so a null class arrives at native code as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecordIterator_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    return ret;
  }

  public static OdDbXrecordIterator createObject() {
    OdDbXrecordIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbXrecordIterator>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecordIterator_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    return ret;
  }
  private object locker = new object();

  public void start() {
    // start, done and next pass only swigCPtr, so they all act on one native iterator state. After
    // Dispose, they receive a zero pointer.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecordIterator_start(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public bool done() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecordIterator_done(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    return ret;
  }

  public bool next() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecordIterator_next(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    return ret;
  }

  /// <summary>
  /// The native result type code is returned unchanged as an int.
  /// </summary>
  public int curRestype() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecordIterator_curRestype(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    return ret;
  }

  public OdResBuf getCurResbuf(OdDbDatabase pDb) {
    // A null pDb becomes a zero pointer through getCPtr. This overload and the one without a
    // database both pass true to GetRXObject, as createObject does.
    OdResBuf ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecordIterator_getCurResbuf__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(pDb)), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    return ret;
  }

  public OdResBuf getCurResbuf() {
    OdResBuf ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecordIterator_getCurResbuf__SWIG_1(swigCPtr), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    return ret;
  }

  /// <summary>
  /// This method is static and takes a raw pointer, so it can query the native class name without a
  /// wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecordIterator_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    return ret;
  }
}

}
