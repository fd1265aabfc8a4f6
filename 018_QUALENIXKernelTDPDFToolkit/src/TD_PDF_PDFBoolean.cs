/*
 * Wraps a native PDF boolean object so managed code can create one in a TD_PDF_PDFDocument, read
 * or set its value, check its type and export it to a stream. The wrapper keeps its native pointer
 * in swigCPtr and sends each call through TD_PDFToolkit_GlobalsPINVOKE. Right after each call it
 * rethrows any error left in SWIGPendingException. Dispose deletes the native object only if this
 * wrapper owns it, then zeroes the handle.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class TD_PDF_PDFBoolean : TD_PDF_PDFObject {
  /// <summary>
  /// HandleRef ties the pointer to this wrapper, so the wrapper stays reachable until a native call
  /// that receives the handle returns.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public TD_PDF_PDFBoolean(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFBoolean_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base got the pointer converted by TD_PDF_PDFBoolean_SWIGUpcast, while this field keeps
    // the pointer as passed in, for this class's own native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFBoolean obj) {
    // For null this returns a zero handle, so native code receives a null pointer instead of a
    // null reference failing here in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means a repeated Dispose finds nothing owned and
          // cannot free the same native object twice.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFBoolean(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base's own cleanup is never skipped.
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFBoolean_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFBoolean_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The cast has no range check, so an int outside the named TD_PDF_PDFTypeId members is
    // returned unchanged.
    return (TD_PDF_PDFTypeId)ret;
  }

  public static TD_PDF_PDFBoolean createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFBoolean ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFBoolean>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFBoolean_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFBoolean createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFBoolean ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFBoolean>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFBoolean_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFBoolean createObject(TD_PDF_PDFDocument pDoc, bool @is, bool isIndirect) {
    TD_PDF_PDFBoolean ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFBoolean>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFBoolean_createObject__SWIG_2(TD_PDF_PDFDocument.getCPtr(pDoc), @is, isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool Export(TD_PDF_PDFIStream pStream, TD_PDF_PDFVersion ver) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFBoolean_Export(swigCPtr, TD_PDF_PDFIStream.getCPtr(pStream), TD_PDF_PDFVersion.getCPtr(ver));
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBool(bool value) {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFBoolean_setBool(swigCPtr, value);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getBool() {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFBoolean_getBool(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFBoolean_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
