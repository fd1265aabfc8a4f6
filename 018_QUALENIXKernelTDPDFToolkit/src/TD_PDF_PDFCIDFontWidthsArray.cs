/*
 * Wraps a native CID font widths array as a subclass of TD_PDF_PDFArray and routes each operation
 * through TD_PDFToolkit_GlobalsPINVOKE. The constructor gives the base the upcast pointer and
 * keeps the original for this class's own calls. The methods here fill the array from a list of
 * 16-bit widths and shrink it either to a character range or to a set of used characters. After
 * every native call, a pending native exception is rethrown before the result is returned.
 * Disposal frees the native object only when the wrapper owns it, then hands over to the base.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class TD_PDF_PDFCIDFontWidthsArray : TD_PDF_PDFArray {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base gets the pointer after SWIGUpcast along with cMemoryOwn, while swigCPtr here keeps
  /// the unconverted pointer for the calls this class makes.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public TD_PDF_PDFCIDFontWidthsArray(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDFontWidthsArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper; otherwise it returns the stored handle, which is
  /// itself zero once the wrapper is disposed.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(TD_PDF_PDFCIDFontWidthsArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Holds a lock on the instance while it runs, and is harmless to repeat, since the native delete
  /// only happens while the handle is non-zero and the flag is set.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared first, so that base.Dispose sees it as false afterwards.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFCIDFontWidthsArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this level freed anything, so the base always gets to reset its own
      // state.
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // Passes the type id as its int value. A pending native exception replaces the result.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDFontWidthsArray_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because it is declared new rather than override, a TD_PDF_PDFArray reference runs the base
  /// type(), not this one.
  /// </summary>
  public new virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDFontWidthsArray_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  /// <summary>
  /// Hides the base factory and returns the wrapped result typed as this class. isIndirect is
  /// forwarded as given.
  /// </summary>
  public static new TD_PDF_PDFCIDFontWidthsArray createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFCIDFontWidthsArray ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFCIDFontWidthsArray>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDFontWidthsArray_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the native variant that has no isIndirect parameter.
  /// </summary>
  public static new TD_PDF_PDFCIDFontWidthsArray createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFCIDFontWidthsArray ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFCIDFontWidthsArray>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDFontWidthsArray_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the native side the raw pointer of nWidths and returns nothing. Failure shows only as a
  /// thrown pending exception.
  /// </summary>
  public virtual void FillWidthsArray(QUALENIX.Kernel.TD_RootIntegrated.OdInt16Array nWidths) {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDFontWidthsArray_FillWidthsArray(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt16Array.getCPtr(nWidths).Handle);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the character bounds straight through and returns the native side's bool.
  /// </summary>
  public bool truncate(ushort nFirstChar, ushort nLastChar) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDFontWidthsArray_truncate__SWIG_0(swigCPtr, nFirstChar, nLastChar);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the used-character array by raw pointer. defaultWidth is written by the native call
  /// through the out parameter.
  /// </summary>
  public bool truncate(QUALENIX.Kernel.TD_RootIntegrated.OdUInt16Array fontUsedUnicodeChars, out uint defaultWidth) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDFontWidthsArray_truncate__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdUInt16Array.getCPtr(fontUsedUnicodeChars).Handle, out defaultWidth);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side for the class name of the object at ptr and hides the base version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDFontWidthsArray_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
