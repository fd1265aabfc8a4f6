/*
 * Wraps a native dictionary of flate decode parameters and creates new ones in a document. A
 * single stored pointer links the members: the constructor sets it, getCPtr exposes it, the
 * queries and type checks use it, and Dispose deletes and clears it. The static factories take a
 * document, call native creation, and wrap the result through Helpers.GetObject. After each native
 * call a check rethrows any error the native code recorded.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFFlateDecodeParameters : TD_PDF_PDFDecodeParametersDictionary {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Two pointers exist for one object: the base keeps the upcast form and this class keeps the
  /// original.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFFlateDecodeParameters(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFlateDecodeParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFFlateDecodeParameters obj) {
    // For a null wrapper the result is a zero handle, so native code receives a zero pointer and
    // no exception is raised.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // The zero check makes a later Dispose a no-op, because the handle is cleared below.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Dropping ownership before the delete prevents a double free if Dispose is called
          // again.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFFlateDecodeParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // The result depends on the native object, and the enum value is passed to it as an int.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFlateDecodeParameters_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    // The integer from native code is cast to the enum as it is, so values with no named member
    // pass through unchanged.
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFlateDecodeParameters_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  /// <summary>
  /// A null document becomes a zero handle through getCPtr before the native factory sees it.
  /// </summary>
  public static TD_PDF_PDFFlateDecodeParameters createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFFlateDecodeParameters ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFFlateDecodeParameters>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFlateDecodeParameters_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload goes to its own native factory, which takes the document without the indirect
  /// flag.
  /// </summary>
  public static TD_PDF_PDFFlateDecodeParameters createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFFlateDecodeParameters ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFFlateDecodeParameters>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFlateDecodeParameters_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The method takes an IntPtr instead of a wrapper, so it can run on pointers that have not been
  /// wrapped yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFlateDecodeParameters_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
