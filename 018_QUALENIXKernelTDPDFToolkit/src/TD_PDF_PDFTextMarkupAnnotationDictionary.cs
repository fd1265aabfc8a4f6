namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

/// <remarks>
/// \details
/// This dictionary inherits all entries from the PDFMarkupAnnotation dictionary.
/// </remarks>
public class TD_PDF_PDFTextMarkupAnnotationDictionary : TD_PDF_PDFMarkupAnnotationDictionary {
  /// <summary>
  /// Only the interop layer calls this, with a raw native pointer. cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFTextMarkupAnnotationDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTextMarkupAnnotationDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class gets the upcast pointer, and this field keeps the original one, so the calls
    // declared in this class always use the pointer for this exact native type.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFTextMarkupAnnotationDictionary obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer rather than the
    // call failing here.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }


  private HandleRef swigCPtr;
  private object locker = new object();

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before the delete call, so a repeated Dispose, including
        // one reached from the base class, cannot free the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFTextMarkupAnnotationDictionary(swigCPtr);
        }
        // Once the handle is zeroed, later Dispose calls skip the native part, but base.Dispose
        // still runs on every call.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <remarks>
  /// \details
  /// Retrieves information on whether this object is, derives from, or belongs to the type passed into the input parameter.
  /// <para>
  /// Returns true if and only if this object is of type objType or of a type derived from objType, or belongs to objType.
  /// </para>
  /// </remarks>
  public
    override bool isKindOf(TD_PDF_PDFTypeId objType) {
  bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTextMarkupAnnotationDictionary_isKindOf(swigCPtr, (int)objType);
    // Native errors are recorded instead of being thrown across the boundary. This check must
    // follow every native call so that they surface here as managed exceptions.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// \details
    ///  Retrieves the type of this dictionary instance.
    /// </summary>
    /// <returns>
    /// The integer identifier identifying the type of this dictionary instance.
    /// </returns>
  public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTextMarkupAnnotationDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// \details
    ///  Creates a new instance of this dictionary type in the provided document.
    /// </summary>
    /// <param name="pDoc">
    /// TD_PDF_PDFDocument instance to add the new dictionary to.
    /// </param>
    /// <param name="isIndirect">
    /// If true, create an indirect object. Defaults to false.
    /// </param>
    /// <returns>
    /// The new dictionary instance.
    /// </returns>
  public static
    new
    TD_PDF_PDFTextMarkupAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
  TD_PDF_PDFTextMarkupAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFTextMarkupAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTextMarkupAnnotationDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// \details
    ///  Creates a new instance of this dictionary type in the provided document with an indirect reference.
    /// </summary>
    /// <param name="pDoc">
    /// TD_PDF_PDFDocument instance to add the new dictionary to.
    /// </param>
    /// <returns>
    /// The new dictionary instance.
    /// </returns>
  public static
    new
    TD_PDF_PDFTextMarkupAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc) {
  TD_PDF_PDFTextMarkupAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFTextMarkupAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTextMarkupAnnotationDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This hides the base version and takes a raw pointer, so no wrapper is kept alive during the
  /// call; the caller must keep the native object valid.
  /// </summary>
  protected new static
    string getRealClassName(global::System.IntPtr ptr) {
  string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTextMarkupAnnotationDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
