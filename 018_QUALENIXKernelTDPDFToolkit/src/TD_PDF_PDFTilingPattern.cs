namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

/// <remarks>
/// \details
/// This class implements the PDF Tiling Pattern object.
/// <para>
/// A tiling pattern consists of a small figure (a tile) that is replicated at fixed horizontal and vertical intervals to fill the area to be painted.
/// The patternâ€™s content stream (see Â§3.5.1, â€œGeneral Propertiesâ€) specifies a sequence of graphics operators that define the appearance of the tile. 
/// For colored patterns (PatternType 1), the content stream begins by establishing its own color; uncolored patterns (PatternType 2) specify color used in pattern replications.
/// </para>
/// </remarks>
public class TD_PDF_PDFTilingPattern : TD_PDF_PDFContentStream {
  /// <summary>
  /// Only the interop layer calls this, with a raw native pointer. cMemoryOwn decides whether
  /// Dispose deletes the native pattern.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFTilingPattern(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTilingPattern_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base content stream gets the upcast pointer, and this field keeps the original one, so
    // the pattern-specific calls use the pointer for this exact native type.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFTilingPattern obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }


  private HandleRef swigCPtr;
  private object locker = new object();

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before deleting, so a second Dispose cannot free the
        // native pattern again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFTilingPattern(swigCPtr);
        }
        // Once the handle is zeroed, later calls skip the native part, but base.Dispose runs every
        // time, inside the same lock.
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
  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
  // The type id crosses as its int value, so both sides must agree on the numbering.
  bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTilingPattern_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <remarks>
  /// \details
  ///  Retrieves the type of this object instance.
  /// </remarks>
  public
    virtual TD_PDF_PDFTypeId type() {
    // Casting the native int back to the enum does not check that it is a defined member, so an
    // unknown id is returned unchanged.
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTilingPattern_type(swigCPtr);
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
    TD_PDF_PDFTilingPattern createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
  TD_PDF_PDFTilingPattern ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFTilingPattern>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTilingPattern_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    // The wrapper is built before this check. If a native error is pending, it is thrown and the
    // wrapper is never returned.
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
    TD_PDF_PDFTilingPattern createObject(TD_PDF_PDFDocument pDoc) {
  // A null pDoc is not rejected here; getCPtr passes it to native code as a null pointer.
  TD_PDF_PDFTilingPattern ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFTilingPattern>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTilingPattern_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// \details
    ///  Retrieves the dictionary of this object.
    /// </summary>
    /// <returns>
    /// The TD_PDF_PDFTilingPatternDictionary instance owned by this object.
    /// </returns>
  public TD_PDF_PDFTilingPatternDictionary dictionary() {
  TD_PDF_PDFTilingPatternDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFTilingPatternDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTilingPattern_dictionary(swigCPtr), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
    /// <summary>
    /// \details
    ///  Sets the linewidth.
    /// </summary>
    /// <param name="lw">
    /// Linewidth to set.
    /// </param>
    /// <remarks>
    /// The linewidth will be immediately saved to the stream object.
    /// </remarks>
  public virtual void w(double lw) {
    // No range check happens on the managed side. lw goes to native code as given, including zero
    // or negative values.
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTilingPattern_w(swigCPtr, lw);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// \details
    ///  Returns the maximum watched linewidth.
    /// </summary>
  public double getMaxLw() {
    double ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTilingPattern_getMaxLw(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// \details
    ///  Checks the passed linewidth and stores if it is greater than the currently watched value.
    /// </summary>
  public void expandMaxLw(double lw) {
    // lw is passed through unchecked, and any comparison with the stored maximum happens in native
    // code.
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTilingPattern_expandMaxLw(swigCPtr, lw);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// \details
    /// Sets pattern color traits for filling graphics.
    /// </summary>
    /// <param name="lw">
    /// Linewidth to set.
    /// </param>
    /// <param name="rgb_s">
    /// RGB stroking color to set in hex format.
    /// </param>
    /// <param name="rgb_ns">
    /// RGB non-stroking color to set in hex format.
    /// </param>
    /// <param name="ci_s">
    /// Color index for stroking color to set.
    /// </param>
    /// <param name="ci_ns">
    /// Color index for non-stroking color to set.
    /// </param>
    /// <param name="capStyle">
    /// Line cap style to set. By default, PDF_LC_BUTT_CAP is set.
    /// </param>
    /// <param name="joinStyle">
    /// Line join style to set. By default, PDF_LJ_MITER_JOIN is set.
    /// </param>
  public
    virtual void setTraits(double lw, uint rgb_s, uint rgb_ns, ushort ci_s, ushort ci_ns, TD_PDF_PDFLineCap capStyle, TD_PDF_PDFLineJoin joinStyle) {
    // Colors cross as 32-bit unsigned values and color indexes as 16-bit values, so an index above
    // 65535 cannot be expressed. Cap and join styles cross as their int values.
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTilingPattern_setTraits(swigCPtr, lw, rgb_s, rgb_ns, ci_s, ci_ns, (int)capStyle, (int)joinStyle);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This hides the base version and takes a raw pointer, so the caller must keep the native object
  /// alive for the call.
  /// </summary>
  protected new static
    string getRealClassName(global::System.IntPtr ptr) {
  string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTilingPattern_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
