/*
 * Wraps a native PDF toolkit object as a .NET class derived from TD_PDF_PDFSubDictionary, unlike
 * the sibling wrappers derived from TD_PDF_PDFDictionary, and keeps its native pointer in a
 * HandleRef. It is created through createObject, which builds the object natively for a document
 * and wraps the result, or from an existing pointer. Every method, including the getDefBase
 * override, calls TD_PDFToolkit_GlobalsPINVOKE and rethrows any exception pending after the native
 * call.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFCollectionSchemaDictionary : TD_PDF_PDFSubDictionary {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class stores the pointer after the native upcast to its own type; swigCPtr keeps cPtr
  /// as given.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFCollectionSchemaDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionSchemaDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFCollectionSchemaDictionary obj) {
    // A null argument turns into a zero handle instead of a dereference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  protected override void Dispose(bool disposing) {
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag drops before the delete, so the native object is freed only once even if
          // Dispose repeats.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFCollectionSchemaDictionary(swigCPtr);
        }
        // Later Dispose calls see a zero handle and skip the delete, but base.Dispose is called on
        // every path.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    } // lock
  }
  
    public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // The type id enum is passed as an int and the answer comes from native code.
    bool retVal = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionSchemaDictionary_isKindOf(swigCPtr, (int)objType);
    // Errors inside native code only surface through this pending check; without it they would go
    // unnoticed until a later call.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public virtual TD_PDF_PDFTypeId type() {
    int retVal = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionSchemaDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)retVal;
  }

  public static TD_PDF_PDFCollectionSchemaDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFCollectionSchemaDictionary retVal = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDFToolkit.TD_PDF_PDFCollectionSchemaDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionSchemaDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public static TD_PDF_PDFCollectionSchemaDictionary createObject(TD_PDF_PDFDocument pDoc) {
      TD_PDF_PDFCollectionSchemaDictionary retVal = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDFToolkit.TD_PDF_PDFCollectionSchemaDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionSchemaDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retVal;
  }

  /// <summary>
  /// Overrides the base class member and returns the native string for this object, subject to the
  /// same pending-exception check.
  /// </summary>
  public override string getDefBase() {
    string retVal = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionSchemaDictionary_getDefBase(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// Works from a raw pointer, so the native class name is available without a wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string retVal = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionSchemaDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }
}

}
