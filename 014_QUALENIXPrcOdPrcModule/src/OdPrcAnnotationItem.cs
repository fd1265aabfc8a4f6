/*
 * Wraps a native PRC annotation item so managed code can create, cast, serialize, draw and read or
 * set its markup id. Each member forwards to an OdPrcModule_GlobalsPINVOKE entry point and then
 * rethrows any native error as a managed exception. The object keeps its own native handle
 * alongside the upcast handle held by the base class, and deletes the native object on disposal
 * only if it owns it. A managed subclass can override the virtual members. The protected
 * constructor finds those overrides by reflection, builds callback delegates for them and hands
 * them to the native side, which then calls back through the SwigDirectorMethod wrappers.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
///  Represents an annotation item that references markup data.
///  <para>Corresponding C++ library: PrcModule</para>
///  <para>{group:OdPrc_Classes} </para>
/// </summary>
public class OdPrcAnnotationItem : OdPrcAnnotationEntity {
  /// <summary>
  /// Native pointer typed as this class. The base constructor receives the upcast pointer instead,
  /// so calls specific to this class must use this field. It becomes a zero handle once Dispose has
  /// run.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes the native
  /// object. The pointer is upcast before the base class stores it, while this class keeps the
  /// original.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPrcAnnotationItem(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so callers can pass a missing object to native
  /// functions without checking for null first.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcAnnotationItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so concurrent disposals do not both reach the native delete.
  /// The base class is disposed last, still inside the lock, after this level has released its
  /// pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose cannot delete the same
          // native object a second time.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcAnnotationItem(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so a second Dispose skips the
        // whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Creates a new native object that this wrapper owns (true), then wires up managed overrides.
  /// The director connection needs the handle that this(...) has already stored, so this order must
  /// stay.
  /// </summary>
  protected OdPrcAnnotationItem() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcAnnotationItem(), true) {
    // A native failure is recorded as pending rather than thrown through native frames. It is
    // checked right after the call so construction stops before any callbacks are connected.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    System.Type t = this.GetType(); bool hasDerivedMethods = t != typeof(OdPrcAnnotationItem);
    SwigDirectorConnect();
    // Passes the new object to the kernel DelegateHolder for this type, after SwigDirectorConnect
    // has created the delegates.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcAnnotationItem>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject bind = mm.GetCurrentTransaction();
  }

  public override uint prcType() {
    // If a subclass overrides prcType, the explicit entry runs the native class's own
    // implementation instead of dispatching virtually. This way a subclass override that calls
    // base.prcType() does not loop back through the director into itself. Without a subclass
    // override, the normal virtual native call is used.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15)) ? OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_prcTypeSwigExplicitOdPrcAnnotationItem(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to cast pObj to this type and wraps the result. Passing a null pObj sends
  /// a zero pointer, because OdRxObject.getCPtr handles null.
  /// </summary>
  public static OdPrcAnnotationItem cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcAnnotationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcAnnotationItem>(OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetches the native class descriptor for this type. It needs no instance, unlike isA, which
  /// reports the runtime class of a particular object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Uses the same override check as prcType, so a subclass calling base.isA() gets the native
    // answer rather than recursing.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_isASwigExplicitOdPrcAnnotationItem(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Looks up a protocol extension for protocolClass. The override check picks the explicit or
    // the virtual native entry, as prcType does.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_queryXSwigExplicitOdPrcAnnotationItem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcAnnotationItem createObject() {
    // Builds a fresh native instance through the native factory and wraps it, without using the
    // protected constructor.
    OdPrcAnnotationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcAnnotationItem>(OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Writes this item to the compressed PRC stream. The explicit entry is used when a subclass
    // overrides prcOut, so base.prcOut() from that override serializes the native part only once.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_prcOutSwigExplicitOdPrcAnnotationItem(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Reads this item from the compressed PRC stream and mirrors prcOut, including the override
    // check that stops base.prcIn() from recursing.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_prcInSwigExplicitOdPrcAnnotationItem(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcObjectId markup() {
    // Wraps the id returned by the native markup getter. The reference is to the markup data, not
    // to the markup object itself.
    OdPrcObjectId tmp = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_markup__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  protected override uint subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits traits) {
    // Sets drawable traits and returns the native flag value. The override check works as in
    // prcType.
    uint ret = (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8)) ? OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_subSetAttributesSwigExplicitOdPrcAnnotationItem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits)) : OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_subSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected override bool subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    // Draws in world space and returns the native boolean result. The override check works as in
    // prcType.
    bool ret = (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9)) ? OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_subWorldDrawSwigExplicitOdPrcAnnotationItem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)) : OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_subWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than an instance, so it can report the native class name of any
  /// pointer without creating a wrapper first.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setmarkup(OdPrcObjectId value) {
    // Stores the given id as this item's markup reference on the native object.
    OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_setmarkup(swigCPtr, OdPrcObjectId.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One callback signature per overridable member. The numbers match the swigMethodTypes arrays
  /// and the argument order of director_connect. Native objects cross as IntPtr, and the enum from
  /// drawableType crosses as int.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcAnnotationItem_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcAnnotationItem_1();
  public delegate void SwigDelegateOdPrcAnnotationItem_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcAnnotationItem_3();
  public delegate bool SwigDelegateOdPrcAnnotationItem_4();
  public delegate IntPtr SwigDelegateOdPrcAnnotationItem_5();
  public delegate void SwigDelegateOdPrcAnnotationItem_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcAnnotationItem_7();
  public delegate uint SwigDelegateOdPrcAnnotationItem_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcAnnotationItem_9(IntPtr pWd);
  public delegate void SwigDelegateOdPrcAnnotationItem_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcAnnotationItem_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcAnnotationItem_12();
  public delegate void SwigDelegateOdPrcAnnotationItem_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcAnnotationItem_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcAnnotationItem_15();

  /// <summary>
  /// Delegates are kept in instance fields so they stay reachable for as long as this wrapper
  /// lives, because the native side keeps only function pointers to them.
  /// </summary>
  SwigDelegateOdPrcAnnotationItem_0 swigDelegate0;
  SwigDelegateOdPrcAnnotationItem_1 swigDelegate1;
  SwigDelegateOdPrcAnnotationItem_2 swigDelegate2;
  SwigDelegateOdPrcAnnotationItem_3 swigDelegate3;
  SwigDelegateOdPrcAnnotationItem_4 swigDelegate4;
  SwigDelegateOdPrcAnnotationItem_5 swigDelegate5;
  SwigDelegateOdPrcAnnotationItem_6 swigDelegate6;
  SwigDelegateOdPrcAnnotationItem_7 swigDelegate7;
  SwigDelegateOdPrcAnnotationItem_8 swigDelegate8;
  SwigDelegateOdPrcAnnotationItem_9 swigDelegate9;
  SwigDelegateOdPrcAnnotationItem_10 swigDelegate10;
  SwigDelegateOdPrcAnnotationItem_11 swigDelegate11;
  SwigDelegateOdPrcAnnotationItem_12 swigDelegate12;
  SwigDelegateOdPrcAnnotationItem_13 swigDelegate13;
  SwigDelegateOdPrcAnnotationItem_14 swigDelegate14;
  SwigDelegateOdPrcAnnotationItem_15 swigDelegate15;

  /// <summary>
  /// Creates a delegate only for members that a subclass actually overrides. For example, a
  /// subclass overriding only subWorldDraw leaves every field except swigDelegate9 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcAnnotationItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcAnnotationItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcAnnotationItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcAnnotationItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcAnnotationItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcAnnotationItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcAnnotationItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcAnnotationItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcAnnotationItem_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcAnnotationItem_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcAnnotationItem_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcAnnotationItem_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcAnnotationItem_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcAnnotationItem_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcAnnotationItem_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcAnnotationItem_15(SwigDirectorMethodprcType);
    // Null delegates tell the native side that no managed override exists, so it uses its own
    // implementation for those members.
    OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Looks up the overload with exactly these parameter types on the runtime type, and returns true
  /// only if it is declared in a strict subclass. For a plain OdPrcAnnotationItem the declaring
  /// type is this class or a base, and IsSubclassOf returns false for the type itself, so the
  /// result is false. For a subclass that overrides prcType, the declaring type is the subclass, so
  /// the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo =  GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcAnnotationItem));
  }

  /// <summary>
  /// Called from native code when an override exists. It wraps the incoming pointer, calls the
  /// virtual queryX so the subclass override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are caught here and reported to the native caller, so they do not unwind
  /// through native frames. OdError types keep their error through throw_native_OdError, and
  /// anything else is passed on as its text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      OdPrcModule_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      OdPrcModule_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      OdPrcModule_Globals.throw_native_OdError(e);
    }catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawable type enum is cast to int to match the callback signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The lambda must return an IntPtr or throw on every path. So after each error has been reported
  /// to native code, the exception is rethrown to end that path.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(()=>
      { 
        try {
          HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
          return result.Handle;
        }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
          OdPrcModule_Globals.throw_native_OdError(e);
          throw e;
        }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
          OdPrcModule_Globals.throw_native_OdError(e);
          throw e;
        }catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e){
          OdPrcModule_Globals.throw_native_OdError(e);
          throw e;
        }catch (Exception e) {
          OdPrcModule_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })();
  }

  /// <summary>
  /// Wraps the cache pointer and passes it to the virtual setGsNode, with the same exception
  /// reporting as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      OdPrcModule_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      OdPrcModule_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      OdPrcModule_Globals.throw_native_OdError(e);
    }catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object returned by the virtual gsNode.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the traits pointer so the subclass override of subSetAttributes receives a managed
  /// object.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  /// <summary>
  /// Wraps the world-draw pointer and returns the override's result to the native caller.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr pWd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and passes it to the virtual subViewportDraw, with the same
  /// exception reporting as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      OdPrcModule_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      OdPrcModule_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      OdPrcModule_Globals.throw_native_OdError(e);
    }catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the flags computed by the virtual
  /// subViewportDrawLogicalFlags.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Forwards to the virtual subRegenSupportFlags and returns its flags to the native caller.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Wraps the stream pointer before calling the virtual prcOut. Failures are reported to native
  /// code instead of escaping this callback.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      OdPrcModule_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      OdPrcModule_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      OdPrcModule_Globals.throw_native_OdError(e);
    }catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors the prcOut callback for reading: it wraps the stream, calls the virtual prcIn and
  /// reports any failure to native code.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e){
      OdPrcModule_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e){
      OdPrcModule_Globals.throw_native_OdError(e);
    }catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e){
      OdPrcModule_Globals.throw_native_OdError(e);
    }catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the type code from the virtual prcType, so a subclass override answers native queries.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  // Method signatures for generated director functions
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload, as with isA().
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  /// <summary>
  /// The prcOut and prcIn entries hold the same parameter type. The method name passed with each
  /// array is what tells the two lookups apart.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes15 = new Type[] {  };
}

}
