/*
 * Wraps a native CID system info object as a subclass of TD_PDF_PDFDictionary and passes each call
 * through TD_PDFToolkit_GlobalsPINVOKE. It adds no members beyond identity, type queries and
 * factories. The base receives the upcast pointer and the ownership flag, while this class keeps
 * the original pointer for its own entry points. Each forwarding method rethrows a pending native
 * exception before returning.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class TD_PDF_PDFCIDSystemInfo : TD_PDF_PDFDictionary {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Stores the pointer exactly as given, and hands the SWIGUpcast result to the dictionary base.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public TD_PDF_PDFCIDSystemInfo(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDSystemInfo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle instead of dereferencing it.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(TD_PDF_PDFCIDSystemInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the instance, deletes the native object only if the wrapper owns it and the handle is
  /// still set, zeroes the handle, then always calls base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing ownership before the delete means base.Dispose reads the flag as false.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFCIDSystemInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // The type id is sent as an int, and any pending native exception is thrown in place of the
    // result.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDSystemInfo_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new, not override, so a TD_PDF_PDFDictionary reference dispatches to the base type().
  /// </summary>
  public new virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDSystemInfo_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  /// <summary>
  /// Hides the base factory, so the result is typed as this class. The native pointer is wrapped by
  /// Helpers.GetObject.
  /// </summary>
  public static new TD_PDF_PDFCIDSystemInfo createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFCIDSystemInfo ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFCIDSystemInfo>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDSystemInfo_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the native factory that takes only the document.
  /// </summary>
  public static new TD_PDF_PDFCIDSystemInfo createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFCIDSystemInfo ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFCIDSystemInfo>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDSystemInfo_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native class name for a raw pointer and hides the base version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDSystemInfo_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
