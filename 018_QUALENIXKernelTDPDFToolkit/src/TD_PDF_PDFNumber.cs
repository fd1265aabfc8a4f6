/*
 * Wraps a native PDF number object that holds a double, so managed code can create one in a
 * document with or without an initial value, read or change the value, and export it. Each method
 * calls an entry point in TD_PDFToolkit_GlobalsPINVOKE with the stored handle, then checks the
 * pending-exception flag and rethrows any native error. setDouble and getDouble act on the same
 * native object, so a value set through one wrapper can be read through any wrapper that holds the
 * same pointer. Dispose frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFNumber : TD_PDF_PDFObject {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFNumber(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumber_SWIGUpcast(cPtr), cMemoryOwn) {
    // The upcast pointer goes to the base class, while this class keeps the original pointer for
    // its own calls.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFNumber obj) {
    // A null wrapper yields a zero handle, which is what reaches native code when null is passed.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The instance lock keeps the check-and-delete below from running twice at once.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before deletion, so repeated Dispose calls free the
          // object at most once.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFNumber(swigCPtr);
        }
        // The handle is cleared whether or not it was owned, so no call made after Dispose
        // receives the old pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // The base Dispose runs every time, even after the handle was already zero.
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumber_isKindOf(swigCPtr, (int)objType);
    // If the native side recorded an error, it is thrown here and the result is not returned.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    // The native int is cast to the enum without a range check.
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumber_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFNumber createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // This overload creates the number without an initial value; the pointer returned is wrapped
    // by Helpers.GetObject.
    TD_PDF_PDFNumber ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFNumber>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumber_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFNumber createObject(TD_PDF_PDFDocument pDoc) {
    // The native overload decides isIndirect when it is not given.
    TD_PDF_PDFNumber ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFNumber>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumber_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFNumber createObject(TD_PDF_PDFDocument pDoc, double d, bool isIndirect) {
    // The given double is stored as the starting value, so creating with 2.5 and then calling
    // getDouble returns 2.5.
    TD_PDF_PDFNumber ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFNumber>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumber_createObject__SWIG_2(TD_PDF_PDFDocument.getCPtr(pDoc), d, isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFNumber createObject(TD_PDF_PDFDocument pDoc, double d) {
    // This is the same as the overload above, with isIndirect left to the native overload.
    TD_PDF_PDFNumber ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFNumber>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumber_createObject__SWIG_3(TD_PDF_PDFDocument.getCPtr(pDoc), d), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool Export(TD_PDF_PDFIStream pStream, TD_PDF_PDFVersion ver) {
    // The stream and version are sent as handles, and null for either becomes a zero handle.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumber_Export(swigCPtr, TD_PDF_PDFIStream.getCPtr(pStream), TD_PDF_PDFVersion.getCPtr(ver));
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDouble(double value) {
    // This writes into the native object, so every wrapper that holds the same pointer sees the
    // new value.
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumber_setDouble(swigCPtr, value);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDouble() {
    // The value is read from the native object on each call and is not cached in this wrapper.
    double ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumber_getDouble(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    // This takes a raw pointer, so it works before any wrapper exists.
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumber_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
