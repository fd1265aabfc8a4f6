namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

/// <remarks>
/// \details
/// This class implements the To Unicode CMap object, represents PDF CMap for converting glyph IDs into Unicode character codes.
/// <para>
/// The primary purpose of the toUnicode character map is to assist achieving content extraction workflows: 
/// text extraction, search, internal and external indexing, accessibility.
/// </para>
/// <para>
/// Different subset fonts may or may not have glyphs required by the toUnicode CMaps. 
/// If this is the case however, the target glyph may be incorrectly rendered due to the amended glyph collection.
/// For this reason, it is wise to avoid embedding subset fonts in this case.
/// </para>
/// </remarks>
public class TD_PDF_PDFToUnicodeCMap : TD_PDF_PDFCMap {
  /// <summary>
  /// Only the interop layer calls this, with a raw native pointer. cMemoryOwn decides whether
  /// Dispose deletes the native CMap.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFToUnicodeCMap(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFToUnicodeCMap_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base CMap gets the upcast pointer, and this field keeps the original one, so calls
    // declared in this class use the pointer for this exact native type.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFToUnicodeCMap obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }


  private HandleRef swigCPtr;
  private object locker = new object();

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before deleting, so a second Dispose cannot free the
          // native CMap again.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFToUnicodeCMap(swigCPtr);
        }
        // Once the handle is zeroed, later Dispose calls skip the native part, but base.Dispose
        // runs on every call.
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
  // The type id crosses as its int value, so both sides must share the same numbering.
  bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFToUnicodeCMap_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <remarks>
  /// \details
  ///  Retrieves the type of this object instance.
  /// </remarks>
  public
    override TD_PDF_PDFTypeId type() {
  // Unlike the sibling wrappers, type() here overrides the base, so a call through a
  // TD_PDF_PDFCMap reference reaches this version. The enum cast does not check that the native
  // value is defined.
  TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFToUnicodeCMap_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// \details
    ///  Create a new instance of this object type.
    /// </summary>
    /// <param name="pDoc">
    /// TD_PDF_PDFDocument instance to add the new object to.
    /// </param>
    /// <param name="isIndirect">
    /// If true, create an indirect object. Defaults to false.
    /// </param>
    /// <remarks>
    /// The caller is responsible for memory deleting.
    /// </remarks>
    /// <returns>
    /// The new object instance.
    /// </returns>
  public static
    new
    TD_PDF_PDFToUnicodeCMap createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
  TD_PDF_PDFToUnicodeCMap ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFToUnicodeCMap>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFToUnicodeCMap_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// \details
    ///  Creates a new instance of this object type.
    /// </summary>
    /// <param name="pDoc">
    /// TD_PDF_PDFDocument instance to add the new object to.
    /// </param>
    /// <remarks>
    /// The caller is responsible for memory deleting.
    /// </remarks>
    /// <returns>
    /// The new object instance.
    /// </returns>
  public static
    new
    TD_PDF_PDFToUnicodeCMap createObject(TD_PDF_PDFDocument pDoc) {
  TD_PDF_PDFToUnicodeCMap ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFToUnicodeCMap>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFToUnicodeCMap_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    // A null pDoc is passed on as a null pointer; any failure surfaces only through the
    // pending-exception check.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// \details
    ///  Fills this CMap with glyph-to-character maps that will be stored into the stream.
    /// </summary>
    /// <param name="charPairs">
    /// Glyph-character maps.
    /// </param>
    /// <returns>
    /// eOk on success, or an appropriate error code on failure.
    /// </returns>
  public virtual TD_PDF_PDFResult fillStream(TD_PDF_PDFCharPairArray charPairs) {
  // A null charPairs reaches native code as a null pointer. A failure can come back as a result
  // code or be thrown from a pending native exception, so callers must handle both.
  TD_PDF_PDFResult ret = (TD_PDF_PDFResult)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFToUnicodeCMap_fillStream(swigCPtr, TD_PDF_PDFCharPairArray.getCPtr(charPairs));
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static
    string getRealClassName(global::System.IntPtr ptr) {
  // This takes a raw pointer, so the caller must keep the native object valid during the call.
  string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFToUnicodeCMap_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
