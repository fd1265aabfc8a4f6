/*
 * Wraps a native OC configuration dictionary so managed code can create one in a document, ask its
 * type and add OC group entries with visibility and lock flags. Each instance holds a handle to
 * the native object and deletes that object on Dispose when it owns it. After each native call,
 * any pending native exception is rethrown here before a result is returned.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Kernel.TD_PDFToolkit {

public class TD_PDF_PDFOCConfigurationDictionary : TD_PDF_PDFDictionary {
  /// <summary>
  /// Shadows the base handle. The base is built from the pointer as converted by the Upcast call,
  /// while this field keeps the pointer exactly as passed in, for this class's own native calls.
  /// </summary>
  private new HandleRef swigCPtr;
  object locker = new object();
  [EditorBrowsable(EditorBrowsableState.Never)]
  public TD_PDF_PDFOCConfigurationDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFOCConfigurationDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFOCConfigurationDictionary obj) {
    // A null wrapper maps to a zero handle instead of throwing, so native code receives a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a second Dispose cannot free the
          // native object twice.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFOCConfigurationDictionary(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later Dispose
        // calls skip the native part, while base.Dispose runs every time.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFOCConfigurationDictionary_isKindOf(swigCPtr, (int)objType);
    // Native errors are recorded rather than thrown across the boundary. This check raises a
    // recorded one as a managed exception.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFOCConfigurationDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFOCConfigurationDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFOCConfigurationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFOCConfigurationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFOCConfigurationDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes no isIndirect value and calls a separate native entry point, which makes that choice
  /// itself.
  /// </summary>
  public static TD_PDF_PDFOCConfigurationDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFOCConfigurationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFOCConfigurationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFOCConfigurationDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addOC(TD_PDF_PDFOCGroupDictionary pOCG, bool bVisible, bool bLocked) {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFOCConfigurationDictionary_addOC__SWIG_0(swigCPtr, TD_PDF_PDFOCGroupDictionary.getCPtr(pOCG), bVisible, bLocked);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the overload above but without bLocked, so the lock state is left to the native entry
  /// point.
  /// </summary>
  public void addOC(TD_PDF_PDFOCGroupDictionary pOCG, bool bVisible) {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFOCConfigurationDictionary_addOC__SWIG_1(swigCPtr, TD_PDF_PDFOCGroupDictionary.getCPtr(pOCG), bVisible);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so the class name can be read before any wrapper
  /// exists. The new modifier hides the base class's static method of the same name.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFOCConfigurationDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
