/*
 * Wraps a native PDF date made of a universal timestamp and an offset to local time in hours and
 * minutes. createObject makes the native object in a document, the set overloads store a timestamp
 * with no, one or both offset parts, and get reads them back. isOffset2LocalDateValid and
 * setOffset2Unknown query the offset or mark it unknown, while toString formats the value with or
 * without it. Each call forwards this wrapper's handle and rethrows any error the native side left
 * pending, and Dispose deletes the native object once when the wrapper owns it.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFDate : TD_PDF_PDFObject {
  /// <summary>
  /// Native pointer as this type, separate from the converted pointer stored by the base class.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFDate(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDate_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFDate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under the instance lock, the delete happens only while the handle is non-zero and ownership is
  /// set; the flag is cleared first and the handle zeroed after, so a second Dispose deletes
  /// nothing but still reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFDate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // Passes the enum as an integer and rethrows any native exception before returning the result.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDate_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDate_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the native date inside pDoc and wraps the returned pointer; the overload without
  /// isIndirect uses the native default for that flag.
  /// </summary>
  public static TD_PDF_PDFDate createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFDate ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFDate>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDate_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFDate createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFDate ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFDate>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDate_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both offset parts are signed bytes, so the type limits each to -128..127, and the returned
  /// flag is the native result of storing the value.
  /// </summary>
  public virtual bool set(QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp UnivDate, sbyte Offset2LocalDateH, sbyte Offset2LocalDateM) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDate_set__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp.getCPtr(UnivDate), Offset2LocalDateH, Offset2LocalDateM);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out the minute offset, which the native default then supplies.
  /// </summary>
  public virtual bool set(QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp UnivDate, sbyte Offset2LocalDateH) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDate_set__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp.getCPtr(UnivDate), Offset2LocalDateH);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the timestamp, so both offset parts fall to native defaults.
  /// </summary>
  public virtual bool set(QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp UnivDate) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDate_set__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp.getCPtr(UnivDate));
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller supplies an existing timestamp object whose handle goes to the native call; the
  /// hour and minute offsets come back through out parameters.
  /// </summary>
  public virtual void get(QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp UnivDate, out sbyte Offset2LocalDateH, out sbyte Offset2LocalDateM) {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDate_get(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp.getCPtr(UnivDate), out Offset2LocalDateH, out Offset2LocalDateM);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports the native flag telling whether an offset is currently held, which setOffset2Unknown
  /// below changes.
  /// </summary>
  public virtual bool isOffset2LocalDateValid() {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDate_isOffset2LocalDateValid(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setOffset2Unknown() {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDate_setOffset2Unknown(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// bWithOffset chooses whether the offset is written into the string; the parameterless overload
  /// leaves that choice to the native default.
  /// </summary>
  public virtual string toString(bool bWithOffset) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDate_toString__SWIG_0(swigCPtr, bWithOffset);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string toString() {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDate_toString__SWIG_1(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the date to the stream for the given PDF version and returns the native success flag.
  /// </summary>
  public override bool Export(TD_PDF_PDFIStream pStream, TD_PDF_PDFVersion ver) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDate_Export(swigCPtr, TD_PDF_PDFIStream.getCPtr(pStream), TD_PDF_PDFVersion.getCPtr(ver));
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and given a raw pointer, so it needs no wrapper instance to return the native class
  /// name.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDate_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
