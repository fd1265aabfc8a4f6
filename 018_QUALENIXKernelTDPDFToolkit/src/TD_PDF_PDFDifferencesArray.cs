/*
 * Wraps a native differences array, a TD_PDF_PDFArray subclass whose one addition is add, which
 * pairs a numeric code with a name. As in the sibling wrappers, each method calls
 * TD_PDFToolkit_GlobalsPINVOKE and then turns a pending native error into a thrown managed
 * exception. A caller therefore gets either the native result or an exception, never both. Native
 * memory is freed in Dispose only when this wrapper owns it.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using global::System;
using global::System.Runtime.InteropServices;

public class TD_PDF_PDFDifferencesArray : TD_PDF_PDFArray {
  private HandleRef swigCPtr;
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFDifferencesArray(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDifferencesArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFDifferencesArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFDifferencesArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDifferencesArray_isKindOf(swigCPtr, (int)objType);
    // Checking Pending after every call matters: without it a native error would stay queued while
    // the caller goes on with the returned value.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDifferencesArray_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new TD_PDF_PDFDifferencesArray createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFDifferencesArray ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFDifferencesArray>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDifferencesArray_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new TD_PDF_PDFDifferencesArray createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFDifferencesArray ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFDifferencesArray>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDifferencesArray_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nCode is a ushort, so only codes from 0 to 65535 can be passed; sName goes to native code as a
  /// string, and the bool result is returned as the native side reports it.
  /// </summary>
  public virtual bool add(ushort nCode, string sName) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDifferencesArray_add(swigCPtr, nCode, sName);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Being static and taking a raw pointer, it can be called without a wrapper instance; new hides
  /// the base class method of the same name.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDifferencesArray_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
