/*
 * Wraps a native object whose managed class derives from TD_PDF_PDFDictionary, forwarding type
 * queries and creation to TD_PDFToolkit_GlobalsPINVOKE and releasing the native object in Dispose
 * when this wrapper owns it. Each forwarded call checks SWIGPendingException afterwards and throws
 * any pending native error instead of returning.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
public class TD_PDF_PDFMeasureDictionary : TD_PDF_PDFDictionary { 
  /// <summary>
  /// Holds the unconverted native pointer; the base class was given the upcast form in the
  /// constructor.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFMeasureDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFMeasureDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFMeasureDictionary obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance serialises concurrent Dispose calls, so only one of them can see a
    // non-zero handle.
    lock(this) {
			if(swigCPtr.Handle != global::System.IntPtr.Zero) {
				if (swigCMemOwn) {
				  swigCMemOwn = false;
				  TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFMeasureDictionary(swigCPtr);
				}
				// The handle is zeroed whether or not this wrapper owned the native object, so
				// later calls to Dispose skip the native block and only reach base.Dispose.
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
			base.Dispose(disposing);
		}
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // objType is sent as its integer value, and the result is only returned once the
    // pending-exception check passes.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFMeasureDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFMeasureDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFMeasureDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // isIndirect is forwarded unchanged; the overload without it calls a separate native entry
    // point rather than supplying a default here.
    TD_PDF_PDFMeasureDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFMeasureDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFMeasureDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFMeasureDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFMeasureDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFMeasureDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFMeasureDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFMeasureDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
