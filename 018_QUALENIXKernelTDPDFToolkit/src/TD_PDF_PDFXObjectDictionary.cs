/*
 * Presents a native XObject dictionary to managed code as a subclass of the stream dictionary
 * wrapper. It supplies its own type query, kind test and native class-name lookup. It has no
 * factory, so within this class instances come only from the raw-pointer constructor. Disposal
 * works level by level: this class deletes the native object if it owns it and zeroes its handle,
 * and then the base Dispose runs.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
  public class TD_PDF_PDFXObjectDictionary : TD_PDF_PDFStreamDictionary {
    /// <summary>
    /// The upcast pointer goes to the base constructor, and the original pointer is kept here. Both
    /// address one native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public TD_PDF_PDFXObjectDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Null maps to a zero handle, so native functions receive a null pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFXObjectDictionary obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // Serializes disposal, so the native delete cannot run twice concurrently.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is dropped before the delete, so the base Dispose and any repeat
            // call will not delete again.
            swigCMemOwn = false;
            TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFXObjectDictionary(swigCPtr);
          }
          // The handle is zeroed even when the object was not owned, so no later call reaches a
          // released object.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public override bool isKindOf(TD_PDF_PDFTypeId objType) {
      bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectDictionary_isKindOf(swigCPtr, (int)objType);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// TD_PDF_PDFXObjectFormDictionary redeclares this method as virtual without override. A call
    /// through a reference of this type therefore runs this version even on a form dictionary.
    /// </summary>
    public virtual TD_PDF_PDFTypeId type() {
      int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectDictionary_type(swigCPtr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Values outside the enum's members are returned unchanged by the cast.
      return (TD_PDF_PDFTypeId)ret;
    }

    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectDictionary_getRealClassName(ptr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();
  }
}
