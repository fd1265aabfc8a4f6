/*
 * Wraps the native dictionary attached to an embedded-file stream. Calls flow from the managed
 * method through TD_PDFToolkit_GlobalsPINVOKE using the stored pointer. Each call is followed by a
 * SWIGPendingException check that rethrows a recorded native error. createObject builds a new
 * native dictionary for a document and wraps it through Helpers.GetObject. Dispose deletes the
 * native object only if this wrapper owns it, and then calls the stream-dictionary base.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFEmbeddedFileStreamDictionary : TD_PDF_PDFStreamDictionary {
  /// <summary>
  /// The pointer is upcast for the base class, while the raw pointer is kept for this type's native
  /// entry points.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFEmbeddedFileStreamDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileStreamDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a HandleRef with a zero pointer rather than an exception.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFEmbeddedFileStreamDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// The owner flag is cleared first and the handle zeroed afterwards, so a later Dispose call
  /// skips the native delete; the base Dispose still runs each time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFEmbeddedFileStreamDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The objType value crosses the native boundary as an int.
  /// </summary>
  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileStreamDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An unknown native value is still cast to the enum without complaint.
  /// </summary>
  public virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileStreamDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  /// <summary>
  /// The native result goes to Helpers.GetObject with true and false, and any pending native error
  /// is thrown before the result is returned.
  /// </summary>
  public static TD_PDF_PDFEmbeddedFileStreamDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFEmbeddedFileStreamDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFEmbeddedFileStreamDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileStreamDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect),true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses a separate native entry point that takes no isIndirect argument.
  /// </summary>
  public static TD_PDF_PDFEmbeddedFileStreamDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFEmbeddedFileStreamDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFEmbeddedFileStreamDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileStreamDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)),true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works from a raw IntPtr, so no wrapper instance is needed to ask for the name.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileStreamDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The HandleRef ties the pointer to this wrapper so the garbage collector keeps the wrapper
  /// alive while a native call runs.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

}
}
