namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

/// <remarks>
/// \details
/// This class implements the PDF Tiling Pattern dictionary.
/// </remarks>
public class TD_PDF_PDFTilingPatternDictionary : TD_PDF_PDFStreamDictionary {
  /// <summary>
  /// Only the interop layer calls this, with a raw native pointer. cMemoryOwn decides whether
  /// Dispose deletes the native dictionary.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFTilingPatternDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTilingPatternDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base stream dictionary gets the upcast pointer, and this field keeps the original one
    // for the calls declared in this class.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFTilingPatternDictionary obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }


  private HandleRef swigCPtr;
  private object locker = new object();

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before deleting, so repeated Dispose calls never free the
        // native dictionary twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFTilingPatternDictionary(swigCPtr);
        }
        // Once the handle is zeroed, later calls skip the native part, but base.Dispose still runs
        // each time.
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
  bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTilingPatternDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <remarks>
  /// \details
  ///  Retrieves the type of this dictionary instance.
  /// </remarks>
  public
    virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTilingPatternDictionary_type(swigCPtr);
    // Native errors are recorded rather than thrown across the boundary, so this check must follow
    // the call to raise them here.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// \details
    ///  Creates a new instance of this dictionary type.
    /// </summary>
    /// <param name="pDoc">
    /// TD_PDF_PDFDocument instance to add the new dictionary to.
    /// </param>
    /// <param name="isIndirect">
    /// If true, create an indirect object. Defaults to false.
    /// </param>
    /// <remarks>
    /// The caller is responsible for memory deleting.
    /// </remarks>
    /// <returns>
    /// The new dictionary instance.
    /// </returns>
  public static
    new
    TD_PDF_PDFTilingPatternDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
  TD_PDF_PDFTilingPatternDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFTilingPatternDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTilingPatternDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// \details
    ///  Creates a new instance of this dictionary type.
    /// </summary>
    /// <param name="pDoc">
    /// TD_PDF_PDFDocument instance to add the new dictionary to.
    /// </param>
    /// <remarks>
    /// The caller is responsible for memory deleting.
    /// </remarks>
    /// <returns>
    /// The new dictionary instance.
    /// </returns>
  public static
    new
    TD_PDF_PDFTilingPatternDictionary createObject(TD_PDF_PDFDocument pDoc) {
  TD_PDF_PDFTilingPatternDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFTilingPatternDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTilingPatternDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This takes a raw pointer rather than a HandleRef, so the caller must keep the native object
  /// valid during the call.
  /// </summary>
  protected new static
    string getRealClassName(global::System.IntPtr ptr) {
  string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTilingPatternDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
