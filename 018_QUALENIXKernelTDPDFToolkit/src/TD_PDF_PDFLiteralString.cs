/*
 * Wraps a native string object behind a managed class, with the same pointer, disposal and
 * error-forwarding pattern as the other wrappers, plus Export and factories that take the initial
 * text. Objects are created through the static createObject overloads, which turn the returned
 * native pointer into a wrapper via Helpers.GetObject. Each forwarded call then checks
 * SWIGPendingException and throws any pending native error before returning.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
public class TD_PDF_PDFLiteralString : TD_PDF_PDFBaseString { 
  /// <summary>
  /// Native pointer for this class; HandleRef keeps this wrapper reachable for the duration of any
  /// native call that receives it, and Dispose replaces it with a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFLiteralString(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFLiteralString_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFLiteralString obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock on the instance keeps two threads from both seeing a non-zero handle and deleting
    // the same native object.
    lock(this) {
			if(swigCPtr.Handle != global::System.IntPtr.Zero) {
				if (swigCMemOwn) {
				  // The ownership flag is cleared before the delete, so later Dispose calls skip
				  // deletion, and a wrapper built with cMemoryOwn false never deletes at all.
				  swigCMemOwn = false;
				  TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFLiteralString(swigCPtr);
				}
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
			base.Dispose(disposing);
		}
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // The enum is passed as its integer value; type() below does the reverse cast on the native
    // result.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFLiteralString_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFLiteralString_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFLiteralString createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFLiteralString ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFLiteralString>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFLiteralString_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFLiteralString createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFLiteralString ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFLiteralString>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFLiteralString_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool Export(TD_PDF_PDFIStream pStream, TD_PDF_PDFVersion ver) {
    // Both stream and version are reduced to their native handles, and a null argument becomes a
    // zero handle through getCPtr; the boolean result is only returned when no native exception is
    // pending.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFLiteralString_Export(swigCPtr, TD_PDF_PDFIStream.getCPtr(pStream), TD_PDF_PDFVersion.getCPtr(ver));
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFLiteralString createObject(TD_PDF_PDFDocument pDoc, string pStr, bool isIndirect) {
    // pStr is handed straight to the native entry point along with isIndirect; the overload below
    // omits isIndirect and uses its own entry point.
    TD_PDF_PDFLiteralString ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFLiteralString>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFLiteralString_createObject__SWIG_2(TD_PDF_PDFDocument.getCPtr(pDoc), pStr, isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFLiteralString createObject(TD_PDF_PDFDocument pDoc, string pStr) {
    TD_PDF_PDFLiteralString ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFLiteralString>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFLiteralString_createObject__SWIG_3(TD_PDF_PDFDocument.getCPtr(pDoc), pStr), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFLiteralString_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
