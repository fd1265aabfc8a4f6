/*
 * Wraps a native OC group dictionary so managed code can create one in a document, query its type
 * and export it to a stream for a given PDF version. The wrapper keeps its own handle alongside
 * the base class's upcast one and releases the native object on Dispose only if it owns it. Every
 * wrapped call checks for a pending native exception and throws it before returning.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Kernel.TD_PDFToolkit {

public class TD_PDF_PDFOCGroupDictionary : TD_PDF_PDFDictionary {
  private new HandleRef swigCPtr;
  object locker = new object();
  [EditorBrowsable(EditorBrowsableState.Never)]
  public TD_PDF_PDFOCGroupDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFOCGroupDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef links the pointer to this wrapper, so the wrapper stays reachable while a native
    // call that uses the handle is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFOCGroupDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag first makes a repeated Dispose a no-op for the native delete.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFOCGroupDictionary(swigCPtr);
        }
        // Zeroing the handle also makes getCPtr return a zero handle for a disposed wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFOCGroupDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    // The integer from native code is cast directly to the enum.
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFOCGroupDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFOCGroupDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFOCGroupDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFOCGroupDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFOCGroupDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFOCGroupDictionary createObject(TD_PDF_PDFDocument pDoc) {
    // Overload without isIndirect. It goes through its own native entry point, and the returned
    // object is wrapped the same way as above.
    TD_PDF_PDFOCGroupDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFOCGroupDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFOCGroupDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool Export(TD_PDF_PDFIStream pStream, TD_PDF_PDFVersion ver) {
    // Both the stream and the version are passed as native handles, and the bool comes straight
    // from native code once the pending-exception check passes.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFOCGroupDictionary_Export(swigCPtr, TD_PDF_PDFIStream.getCPtr(pStream), TD_PDF_PDFVersion.getCPtr(ver));
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(IntPtr ptr) {
    // Static and pointer-based, so it needs no wrapper instance.
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFOCGroupDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
