/*
 * Gives managed code a native watermark annotation dictionary, deriving from the annotation
 * dictionary wrapper. Each wrapper holds the native pointer typed as this class, and its base
 * holds a converted copy. Disposal releases the derived level first, deleting the native object
 * only if the wrapper owns it, and then calls the base Dispose. Two createObject overloads build a
 * new native object inside a given document and return it wrapped. The type query, the kind test
 * and the class-name lookup each forward to their own native function and rethrow any native error
 * afterwards.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
  public class TD_PDF_PDFWatermarkAnnotationDictionary : TD_PDF_PDFAnnotationDictionary {
    /// <summary>
    /// The pointer passes through the upcast function before it goes to the base constructor,
    /// because the base expects its own view of the same object. The original pointer is stored
    /// below for this class's calls.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public TD_PDF_PDFWatermarkAnnotationDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFWatermarkAnnotationDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns a zero handle for a null argument, so callers can pass null to native functions
    /// without a check of their own.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFWatermarkAnnotationDictionary obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // The lock keeps concurrent Dispose calls from both running the native delete.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Only an owning wrapper deletes. A non-owning wrapper just drops its handle and leaves
          // the native object alive.
          if (swigCMemOwn) {
            // The flag is set to false first, so neither a second Dispose nor the base-class
            // Dispose treats the object as owned again.
            swigCMemOwn = false;
            TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFWatermarkAnnotationDictionary(swigCPtr);
          }
          // The zeroed handle makes any later native call receive a null pointer instead of a
          // dangling one.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // The base Dispose is called whether or not this level had a live handle, so the base
        // still releases its part.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// This override lets a kind test made through a base-class reference reach this class's native
    /// test. The enum travels as its int value.
    /// </summary>
    public override bool isKindOf(TD_PDF_PDFTypeId objType) {
      bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFWatermarkAnnotationDictionary_isKindOf(swigCPtr, (int)objType);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual TD_PDF_PDFTypeId type() {
      int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFWatermarkAnnotationDictionary_type(swigCPtr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // An int with no defined enum member still converts and is returned without complaint.
      return (TD_PDF_PDFTypeId)ret;
    }

    /// <summary>
    /// The created object is wrapped through Helpers.GetObject, and any native error raised during
    /// creation is rethrown before the result is returned.
    /// </summary>
    public static TD_PDF_PDFWatermarkAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
      TD_PDF_PDFWatermarkAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFWatermarkAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFWatermarkAnnotationDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Calls the native factory that takes no isIndirect argument.
    /// </summary>
    public static TD_PDF_PDFWatermarkAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc) {
      TD_PDF_PDFWatermarkAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFWatermarkAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFWatermarkAnnotationDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Works from a bare pointer, so a native object's class name can be looked up without first
    /// wrapping it.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFWatermarkAnnotationDictionary_getRealClassName(ptr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();
  }
}
