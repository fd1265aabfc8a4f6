/*
 * Wraps a native PDF coordinate-system dictionary so managed code can create one in a document,
 * set its type, EPSG code or WKT text, and export it to a stream. Every member passes the stored
 * native handle to an interop entry point, then checks the pending-exception flag and rethrows any
 * error left by the native side before returning. Instances come from createObject, which wraps
 * the new native pointer through Helpers.GetObject. The handle stays usable until Dispose releases
 * it; after that, calls pass a zero handle.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFCoordinateSystemDictionary : TD_PDF_PDFDictionary {
  /// <summary>
  /// Pointer to the native object as this derived type, kept apart from the converted pointer
  /// handed to the base constructor.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives the pointer converted to the base type while this class keeps the original,
  /// and cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFCoordinateSystemDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCoordinateSystemDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
  /// managed NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFCoordinateSystemDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance. The zero-handle check makes a repeated call skip the
  /// delete, and the ownership flag is cleared before deleting, so this class frees the native
  /// object once at most. The base Dispose still runs on every call, even when the handle is
  /// already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFCoordinateSystemDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // The enum goes across as its integer value, and the pending-exception check right after the
    // call turns a native error into a managed throw; every method below repeats that pattern.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCoordinateSystemDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCoordinateSystemDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the native object inside the given document, and a null document is passed as a zero
  /// handle; the overload without isIndirect leaves that choice to the native side's default.
  /// </summary>
  public static TD_PDF_PDFCoordinateSystemDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFCoordinateSystemDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFCoordinateSystemDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCoordinateSystemDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFCoordinateSystemDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFCoordinateSystemDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFCoordinateSystemDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCoordinateSystemDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the dictionary to the stream for the given PDF version and returns the native success
  /// flag.
  /// </summary>
  public override bool Export(TD_PDF_PDFIStream pStream, TD_PDF_PDFVersion ver) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCoordinateSystemDictionary_Export(swigCPtr, TD_PDF_PDFIStream.getCPtr(pStream), TD_PDF_PDFVersion.getCPtr(ver));
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetType(TD_PDF_PDFCoordinateSystemType type) {
    // The enum is passed as its integer value, with no range check on the managed side.
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCoordinateSystemDictionary_SetType(swigCPtr, (int)type);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEPSG(int value) {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCoordinateSystemDictionary_SetEPSG(swigCPtr, value);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWKT(string wkt) {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCoordinateSystemDictionary_SetWKT(swigCPtr, wkt);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and given a raw pointer, so it can report the native class name without a wrapper
  /// instance.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCoordinateSystemDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
