/*
 * Wraps a native CIDFont2 object in a managed class and forwards each call through
 * TD_PDFToolkit_GlobalsPINVOKE. The wrapper keeps two views of one native pointer. Its own
 * HandleRef serves the calls made here, and the pointer converted by SWIGUpcast goes to
 * TD_PDF_PDFCIDFont for the calls the base makes. After each native call the code checks
 * SWIGPendingException, so a native error becomes a managed throw before any result reaches the
 * caller. Dispose releases the native object here and then chains to the base.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class TD_PDF_PDFCIDFont2 : TD_PDF_PDFCIDFont {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Keeps the pointer as given for this class's own native calls, while the base receives the
  /// SWIGUpcast pointer together with the ownership flag that later appears as swigCMemOwn.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public TD_PDF_PDFCIDFont2(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDFont2_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native entry points receive a null pointer instead of
  /// a NullReferenceException being thrown here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(TD_PDF_PDFCIDFont2 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance. A second call finds the handle already zero, skips the
  /// native delete and only repeats base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so base.Dispose, which runs next, reads it as
        // false for the same native object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFCIDFont2(swigCPtr);
        }
        // After this, forwarding calls on this wrapper pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDFont2_isKindOf(swigCPtr, (int)objType);
    // The enum travels as an int. If a native exception is pending, it is thrown here and the
    // returned value is dropped.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDFont2_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  /// <summary>
  /// Because it is declared static new, it hides the base factory, so calling it on this class
  /// yields a TD_PDF_PDFCIDFont2. The new native pointer is wrapped by Helpers.GetObject, and
  /// isIndirect is forwarded unchanged.
  /// </summary>
  public static new TD_PDF_PDFCIDFont2 createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFCIDFont2 ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFCIDFont2>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDFont2_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry point that takes no isIndirect flag.
  /// </summary>
  public static new TD_PDF_PDFCIDFont2 createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFCIDFont2 ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFCIDFont2>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDFont2_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base, so a TD_PDF_PDFCIDFont reference also reaches this class's native
  /// truncate. nFirstChar and nLastChar pass through unchanged.
  /// </summary>
  public override bool truncateFont(ushort nFirstChar, ushort nLastChar) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDFont2_truncateFont__SWIG_0(swigCPtr, nFirstChar, nLastChar);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array goes to the native side as its raw pointer taken from the wrapper's HandleRef, and
  /// bEmbedded is forwarded alongside it.
  /// </summary>
  public virtual bool truncateFont(ushort arg0, ushort arg1, QUALENIX.Kernel.TD_RootIntegrated.OdUInt16Array arg2, bool bEmbedded) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDFont2_truncateFont__SWIG_1(swigCPtr, arg0, arg1, QUALENIX.Kernel.TD_RootIntegrated.OdUInt16Array.getCPtr(arg2).Handle, bEmbedded);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like the overload above, but calls the native variant without bEmbedded.
  /// </summary>
  public virtual bool truncateFont(ushort arg0, ushort arg1, QUALENIX.Kernel.TD_RootIntegrated.OdUInt16Array arg2) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDFont2_truncateFont__SWIG_2(swigCPtr, arg0, arg1, QUALENIX.Kernel.TD_RootIntegrated.OdUInt16Array.getCPtr(arg2).Handle);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a bare native pointer rather than a wrapper and returns the class name the native side
  /// reports for it. It hides the base version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCIDFont2_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
