/*
 * Wraps a native XObject form dictionary as a managed subclass of the XObject dictionary wrapper.
 * It stores its own typed pointer and hands the converted pointer to the base. Its kind test
 * overrides the base, but its type query only hides the base's, so callers' reference types
 * matter. Two createObject overloads make a new native form dictionary in a document and wrap it.
 * Disposal deletes the native object only when owned, zeroes the handle and then calls the base
 * Dispose.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
  public class TD_PDF_PDFXObjectFormDictionary : TD_PDF_PDFXObjectDictionary {
    /// <summary>
    /// The converted pointer goes to TD_PDF_PDFXObjectDictionary's constructor, and the original is
    /// kept here for this class's native calls.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public TD_PDF_PDFXObjectFormDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectFormDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Null maps to a zero handle, so native functions get a null pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFXObjectFormDictionary obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // Locking prevents two concurrent disposals from both deleting the native object.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // Clearing the flag first keeps the base Dispose and any repeat call from deleting
            // again.
            swigCMemOwn = false;
            TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFXObjectFormDictionary(swigCPtr);
          }
          // The handle is zeroed whether or not the object was owned, so later calls cannot reach
          // a released object.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Because this overrides the base method, a kind test through a TD_PDF_PDFXObjectDictionary
    /// reference still reaches this class's native test.
    /// </summary>
    public override bool isKindOf(TD_PDF_PDFTypeId objType) {
      bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectFormDictionary_isKindOf(swigCPtr, (int)objType);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// TD_PDF_PDFXObjectDictionary also declares a virtual type(), and this one hides it instead of
    /// overriding it. Through a base-typed reference, the base version and its native function run
    /// instead.
    /// </summary>
    public virtual TD_PDF_PDFTypeId type() {
      int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectFormDictionary_type(swigCPtr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (TD_PDF_PDFTypeId)ret;
    }

    /// <summary>
    /// isIndirect is forwarded unchanged, and a null pDoc becomes a null pointer via getCPtr.
    /// </summary>
    public static TD_PDF_PDFXObjectFormDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
      TD_PDF_PDFXObjectFormDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFXObjectFormDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectFormDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the native factory that takes no isIndirect argument.
    /// </summary>
    public static TD_PDF_PDFXObjectFormDictionary createObject(TD_PDF_PDFDocument pDoc) {
      TD_PDF_PDFXObjectFormDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFXObjectFormDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectFormDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static and pointer-based, so the class name can be read before any wrapper exists.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectFormDictionary_getRealClassName(ptr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();
  }
}
