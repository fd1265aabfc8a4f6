/*
 * Wraps a native file-structure globals object through P/Invoke. Each public method passes
 * swigCPtr to an OdPrcModule_GlobalsPINVOKE entry point, then checks the pending-exception slot
 * and rethrows any native error as a managed exception. The collection accessors (pictures,
 * colors, line styles, materials and the rest) return wrappers built with ownership false, so they
 * view storage that the native object holds. Managed subclasses can override the virtual methods:
 * the protected constructor calls SwigDirectorConnect, which uses reflection to find overrides and
 * hands native code delegates to call back into. The public overrides pick an "Explicit" entry
 * point whenever such an override exists.
 */
namespace QUALENIX.Prc.OdPrcModule { 
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using QUALENIX.Prc;


using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Prc.OdPrcModule;
/// <summary>
/// Managed face of one native object. Two flags set at construction decide its lifetime and
/// dispatch: whether Dispose deletes the native object, and which virtuals a subclass overrides.
/// </summary>
public class OdPrcFileStructureGlobals : OdPrcBase {
  /// <summary>
  /// Native pointer typed for this class. The base class keeps its own pointer, which comes from
  /// the upcast call in the constructor, so the two values may differ.
  /// </summary>
  private HandleRef swigCPtr;
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPrcFileStructureGlobals(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls a pointer. A null wrapper becomes a zero handle rather than throwing, so
  /// null arguments reach native code as null pointers.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcFileStructureGlobals obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock keeps two Dispose calls from both reaching the delete. Ownership is cleared before
  /// delete_ runs, so a repeated Dispose never deletes twice. The handle is zeroed whether or not
  /// this wrapper owned the object, and base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcFileStructureGlobals(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Used by managed subclasses. It creates a new native object that this wrapper owns. The
  /// pending-exception check comes first, so a failed construction throws before any callbacks are
  /// wired. SwigDirectorConnect runs before the delegates are handed to DelegateHolder, so the
  /// delegate fields are already filled.
  /// </summary>
  protected OdPrcFileStructureGlobals() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcFileStructureGlobals(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
DelegateHolder.OnHoldSwigDirectorDelegates(this);
MemoryTransactionManager GcMemoryTransactionManager = MemoryManager.GetMemoryManager().GetCurrentTransaction();

  }

  /// <summary>
  /// Uses the Explicit entry point when a subclass overrides prcType. That keeps a base.prcType()
  /// call from dispatching natively back through swigDelegate15 into the same override. Otherwise
  /// the native virtual call is made.
  /// </summary>
  public override uint prcType() {
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15)) ? OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_prcTypeSwigExplicitOdPrcFileStructureGlobals(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to cast pObj's pointer to this type, then wraps the result. A null pObj is
  /// passed as a zero pointer by getCPtr.
  /// </summary>
  public static OdPrcFileStructureGlobals cast(OdRxObject pObj) {
    OdPrcFileStructureGlobals ret = Helpers.GetRXObject<OdPrcFileStructureGlobals>(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance. It returns the wrapped native class descriptor for this type.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as prcType: with a subclass override of isA, the Explicit entry point runs
  /// the native implementation of this class directly.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_isASwigExplicitOdPrcFileStructureGlobals(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The protocol class is passed as a raw pointer (zero if null). The Explicit path is taken only
  /// when a subclass overrides queryX(OdRxClass).
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_queryXSwigExplicitOdPrcFileStructureGlobals(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory. It creates the native object and wraps it without going through the protected
  /// constructor, so no callbacks are connected.
  /// </summary>
  public static OdPrcFileStructureGlobals createObject() {
    OdPrcFileStructureGlobals ret = Helpers.GetRXObject<OdPrcFileStructureGlobals>(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this object to the compressed filer. A subclass override of
  /// prcOut(OdPrcCompressedFiler) routes the call to the Explicit entry point.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_prcOutSwigExplicitOdPrcFileStructureGlobals(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this object from the filer, with the same override-based choice of entry point as
  /// prcOut.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_prcInSwigExplicitOdPrcFileStructureGlobals(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is built with ownership false, so disposing it does not delete the native user
  /// data it points to.
  /// </summary>
  public OdPrcUserData userData() {
    OdPrcUserData ret = new OdPrcUserData(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_userData__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the neighbouring accessors, this one wraps its result through Helpers.GetObject instead
  /// of a constructor. It still passes false for the first flag.
  /// </summary>
  public OdPrcPicturePtrArray pictures() {
    OdPrcPicturePtrArray ret = Helpers.GetObject<OdPrcPicturePtrArray>(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_pictures__SWIG_0(swigCPtr), false, false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper over the native colour array. Changes made through it act on this object's
  /// own storage.
  /// </summary>
  public OdPrcRgbColorArray colors() {
    OdPrcRgbColorArray ret = new OdPrcRgbColorArray(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_colors__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper over the native markup serialization helper held by this object.
  /// </summary>
  public OdPrcMarkupSerializationHelper markupSerializationHelper() {
    OdPrcMarkupSerializationHelper ret = new OdPrcMarkupSerializationHelper(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_markupSerializationHelper__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value goes to native code unchanged. No range or sign check is made on the managed side.
  /// </summary>
  public void setTessellationAngleDegree(double tessellation_angle_degree) {
    OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_setTessellationAngleDegree(swigCPtr, tessellation_angle_degree);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back the angle stored natively, as a double in the unit its name gives.
  /// </summary>
  public double tessellationAngleDegree() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_tessellationAngleDegree(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stored natively as given. As with the angle setter, no managed-side validation happens.
  /// </summary>
  public void setTessellationChordHeightRatio(double tessellation_chord_height_ratio) {
    OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_setTessellationChordHeightRatio(swigCPtr, tessellation_chord_height_ratio);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the stored ratio straight from native code.
  /// </summary>
  public double tessellationChordHeightRatio() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_tessellationChordHeightRatio(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and the five accessors that follow share one pattern: a non-owning OdPrcObjectIdArray
  /// over native storage, followed by the pending-exception check.
  /// </summary>
  public OdPrcObjectIdArray category1LineStyles() {
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_category1LineStyles__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcObjectIdArray linePatterns() {
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_linePatterns__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcObjectIdArray materials() {
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_materials__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcObjectIdArray textureDefinitions() {
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_textureDefinitions__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcObjectIdArray fillPatterns() {
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_fillPatterns__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcObjectIdArray coordinateSystem() {
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_coordinateSystem__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls an entry point with no __SWIG_0 suffix, unlike the other array accessors. The array it
  /// returns is still wrapped without ownership.
  /// </summary>
  public OdPrcObjectIdArray referencedFileStructuresID() {
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_referencedFileStructuresID(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can name the native class of any pointer without first
  /// wrapping it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures that native code invokes. Pointers cross as IntPtr and the enum result of
  /// drawableType crosses as int. The number N of each delegate matches swigMethodTypesN and the
  /// argument position in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcFileStructureGlobals_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcFileStructureGlobals_1();
  public delegate void SwigDelegateOdPrcFileStructureGlobals_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcFileStructureGlobals_3();
  public delegate bool SwigDelegateOdPrcFileStructureGlobals_4();
  public delegate IntPtr SwigDelegateOdPrcFileStructureGlobals_5();
  public delegate void SwigDelegateOdPrcFileStructureGlobals_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcFileStructureGlobals_7();
  public delegate uint SwigDelegateOdPrcFileStructureGlobals_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcFileStructureGlobals_9(IntPtr wd);
  public delegate void SwigDelegateOdPrcFileStructureGlobals_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcFileStructureGlobals_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcFileStructureGlobals_12();
  public delegate void SwigDelegateOdPrcFileStructureGlobals_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcFileStructureGlobals_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcFileStructureGlobals_15();

  /// <summary>
  /// Delegates are stored in fields so they are not garbage-collected while native code holds their
  /// function pointers. Each field stays null unless a subclass overrides the matching method.
  /// </summary>
  private SwigDelegateOdPrcFileStructureGlobals_0 swigDelegate0;
  private SwigDelegateOdPrcFileStructureGlobals_1 swigDelegate1;
  private SwigDelegateOdPrcFileStructureGlobals_2 swigDelegate2;
  private SwigDelegateOdPrcFileStructureGlobals_3 swigDelegate3;
  private SwigDelegateOdPrcFileStructureGlobals_4 swigDelegate4;
  private SwigDelegateOdPrcFileStructureGlobals_5 swigDelegate5;
  private SwigDelegateOdPrcFileStructureGlobals_6 swigDelegate6;
  private SwigDelegateOdPrcFileStructureGlobals_7 swigDelegate7;
  private SwigDelegateOdPrcFileStructureGlobals_8 swigDelegate8;
  private SwigDelegateOdPrcFileStructureGlobals_9 swigDelegate9;
  private SwigDelegateOdPrcFileStructureGlobals_10 swigDelegate10;
  private SwigDelegateOdPrcFileStructureGlobals_11 swigDelegate11;
  private SwigDelegateOdPrcFileStructureGlobals_12 swigDelegate12;
  private SwigDelegateOdPrcFileStructureGlobals_13 swigDelegate13;
  private SwigDelegateOdPrcFileStructureGlobals_14 swigDelegate14;
  private SwigDelegateOdPrcFileStructureGlobals_15 swigDelegate15;

  private object locker = new object();
  /// <summary>
  /// Checks all sixteen overridable methods in a fixed order. A delegate is created only where a
  /// subclass supplies an override, then every field, null or not, is passed to native code in
  /// index order 0 to 15.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcFileStructureGlobals_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcFileStructureGlobals_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcFileStructureGlobals_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcFileStructureGlobals_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcFileStructureGlobals_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcFileStructureGlobals_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcFileStructureGlobals_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcFileStructureGlobals_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcFileStructureGlobals_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcFileStructureGlobals_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcFileStructureGlobals_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcFileStructureGlobals_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcFileStructureGlobals_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcFileStructureGlobals_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcFileStructureGlobals_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcFileStructureGlobals_15(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGlobals_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// GetMethod matches the name plus the exact parameter types, public or non-public instance.
  /// DeclaringType then tells where the most-derived version lives. Example: for class Foo :
  /// OdPrcFileStructureGlobals overriding prcType, DeclaringType is Foo and the result is true. For
  /// a plain instance DeclaringType is this class, and a type is not a subclass of itself, so the
  /// result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcFileStructureGlobals));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the native argument without ownership, calls the managed queryX, and returns its raw
  /// pointer. A null result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the managed isA result, or zero when it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are turned into native errors through OdPrcModule_Globals before control
  /// returns to native code. The three OdError kinds are passed as objects. Any other exception is
  /// passed only as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) { 
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) { 
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdError e) { 
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { 
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int to fit the int-returning delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The lambda wraps the try/catch so it can be used as an expression. Each catch ends with throw
  /// e because a lambda returning IntPtr must not fall out of a catch block without returning or
  /// throwing.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => { try { { HandleRef r = OdDbStub.getCPtr(id()); return r.Handle; } }catch (OdEdEmptyInput e) { 
      OdPrcModule_Globals.throw_native_OdError(e);
throw e;
}catch (OdEdOtherInput e) { 
      OdPrcModule_Globals.throw_native_OdError(e);
throw e;
}catch (OdError e) { 
      OdPrcModule_Globals.throw_native_OdError(e);
throw e;
}catch (System.Exception e) { 
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
throw e;
} }).Invoke();
  }

  /// <summary>
  /// Wraps the native cache pointer without ownership before calling the managed setGsNode.
  /// Exceptions are converted as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) { 
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) { 
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdError e) { 
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { 
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed gsNode result as a raw pointer, zero if null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
      return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the traits pointer without ownership. This callback has no exception conversion of its
  /// own.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    return subSetAttributes(Helpers.GetRXObject<OdGiDrawableTraits>(traits, false, false));
  }

  /// <summary>
  /// Passes the world-draw context through and returns the managed bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
    return subWorldDraw(Helpers.GetRXObject<OdGiWorldDraw>(wd, false, false));
  }

  /// <summary>
  /// Same wrapping and exception conversion as the other void callbacks, here for the viewport-draw
  /// context.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    } catch (OdEdEmptyInput e) { 
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) { 
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdError e) { 
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { 
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Uses the same viewport-draw parameter type as subViewportDraw. Only the method name tells the
  /// two apart in the reflection lookup.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Forwards the managed flags value unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Called natively when a subclass overrides prcOut. It wraps the filer without ownership and
  /// converts any exception before returning to native code.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      prcOut(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (OdEdEmptyInput e) { 
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) { 
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdError e) { 
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { 
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of the prcOut callback, for reading.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (OdEdEmptyInput e) { 
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) { 
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (OdError e) { 
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) { 
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the subclass's prcType value to native code.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Exact parameter lists that SwigDerivedClassHasMethod passes to GetMethod, indexed like the
  /// delegates. An empty array selects the parameterless overload, so an override with different
  /// parameters is not counted.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes15 = new Type[] {  };
}

}
