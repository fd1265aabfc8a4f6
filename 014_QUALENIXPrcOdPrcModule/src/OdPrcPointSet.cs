/*
 * Wraps a native PRC point set so .NET code can create it, cast to it, read its point array,
 * stream it to and from a compressed filer, and draw it. Every call is forwarded through
 * OdPrcModule_GlobalsPINVOKE and followed by a check that rethrows any exception the native side
 * recorded. A .NET subclass can also override the virtual members. At construction, reflection
 * finds which of sixteen methods the subclass declares, a delegate is built for each one, and all
 * sixteen delegate fields are handed to native code in one connect call. Native code then calls
 * back through the SwigDirectorMethod handlers, which wrap raw pointers, invoke the C# method and
 * convert its result or exception back. The public overrides use the same reflection test to
 * choose between two native entry points.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Prc.OdPrcModule {

/// <summary>
/// Each instance pairs one wrapper with one native object, whose address is held in swigCPtr.
/// </summary>
public class OdPrcPointSet : OdPrcRepresentationItem {
  /// <summary>
  /// Holds the address of the native object typed as OdPrcPointSet. It is kept apart from the base
  /// class's pointer because the base is given the upcast address. HandleRef keeps this wrapper
  /// reachable until a P/Invoke call that uses it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// There is one field per overridable callback, numbered to match swigMethodTypes0-15 and the
  /// delegate types below. A field stays null unless SwigDirectorConnect finds an override. While
  /// this object lives, the field keeps the delegate referenced, which matters because native code
  /// receives only a function pointer, and that pointer does not keep the delegate alive.
  /// </summary>
  private SwigDelegateOdPrcPointSet_0 swigDelegate0;
  private SwigDelegateOdPrcPointSet_1 swigDelegate1;
  private SwigDelegateOdPrcPointSet_2 swigDelegate2;
  private SwigDelegateOdPrcPointSet_3 swigDelegate3;
  private SwigDelegateOdPrcPointSet_4 swigDelegate4;
  private SwigDelegateOdPrcPointSet_5 swigDelegate5;
  private SwigDelegateOdPrcPointSet_6 swigDelegate6;
  private SwigDelegateOdPrcPointSet_7 swigDelegate7;
  private SwigDelegateOdPrcPointSet_8 swigDelegate8;
  private SwigDelegateOdPrcPointSet_9 swigDelegate9;
  private SwigDelegateOdPrcPointSet_10 swigDelegate10;
  private SwigDelegateOdPrcPointSet_11 swigDelegate11;
  private SwigDelegateOdPrcPointSet_12 swigDelegate12;
  private SwigDelegateOdPrcPointSet_13 swigDelegate13;
  private SwigDelegateOdPrcPointSet_14 swigDelegate14;
  private SwigDelegateOdPrcPointSet_15 swigDelegate15;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base constructor receives the address converted by
  /// OdPrcPointSet_SWIGUpcast, while swigCPtr keeps the original address. cMemoryOwn decides
  /// whether Dispose deletes the native object. This path does not connect director callbacks.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcPointSet(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcPointSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// For a null wrapper this returns a zero handle, so native calls receive a null pointer instead
  /// of this method throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcPointSet obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object at most once. The handle is cleared after the first call, so a
  /// repeated Dispose skips the delete and only calls the base again. The lock on this keeps two
  /// threads from deleting the same pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false only drops its pointer. The flag is cleared before
        // delete_OdPrcPointSet runs, so later calls cannot reach the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcPointSet(swigCPtr);
        }
        // Clearing the handle also makes getCPtr return a zero handle for this disposed wrapper.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every call, even when this level had nothing to free, so the base can release its
      // own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This is the entry point for .NET subclasses: it creates a new native object owned by this
  /// wrapper, then wires up callbacks. The order matters. SwigDirectorConnect needs swigCPtr, which
  /// the chained constructor has already set, and it fills the delegate fields before this instance
  /// is passed to DelegateHolder.OnHoldSwigDirectorDelegates.
  /// </summary>
  protected OdPrcPointSet() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcPointSet(), true) {
    // Native code reports failure by recording a pending exception rather than throwing across the
    // boundary, and this check turns it into a managed exception. The same check follows every
    // native call in this class.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mrxTrans = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// When a subclass overrides prcType, native calls reach that override through the director. If
  /// the override then calls base.prcType(), control lands here, and taking the explicit native
  /// entry runs the OdPrcPointSet implementation. Calling the ordinary entry instead would call
  /// back into the override and recurse without end. Without an override, the ordinary entry is
  /// used.
  /// </summary>
  public override uint prcType() {
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcPointSet_prcTypeSwigExplicitOdPrcPointSet(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcPointSet_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic OdRxObject into this wrapper type by asking native code to cast the
  /// object's pointer. A null pObj reaches native code as a zero pointer via OdRxObject.getCPtr.
  /// </summary>
  public static OdPrcPointSet cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcPointSet ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPointSet>(OdPrcModule_GlobalsPINVOKE.OdPrcPointSet_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor for point sets. Because new hides the base's static desc, the
  /// descriptor returned depends on the static type named at the call site.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcPointSet_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch rule as prcType, keyed to the parameterless signature in
  /// swigMethodTypes1. GetRXObject receives false as its second argument here, whereas cast and
  /// createObject pass true.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcPointSet_isASwigExplicitOdPrcPointSet(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcPointSet_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass reaches native code as a zero pointer through OdRxClass.getCPtr. The
  /// override test uses swigMethodTypes0, the single-OdRxClass signature.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcPointSet_queryXSwigExplicitOdPrcPointSet(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcPointSet_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes a new native point set through the module's factory and wraps it. Unlike the protected
  /// constructor, this path does not run SwigDirectorConnect.
  /// </summary>
  public static OdPrcPointSet createObject() {
    OdPrcPointSet ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPointSet>(OdPrcModule_GlobalsPINVOKE.OdPrcPointSet_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the point set to pStream. The explicit native entry is chosen only when a subclass
  /// declares its own prcOut(OdPrcCompressedFiler), so base.prcOut called from such an override
  /// reaches the native implementation.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      OdPrcModule_GlobalsPINVOKE.OdPrcPointSet_prcOutSwigExplicitOdPrcPointSet(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcPointSet_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads into this object from pStream, using the same override test as prcOut but against
  /// swigMethodTypes14.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      OdPrcModule_GlobalsPINVOKE.OdPrcPointSet_prcInSwigExplicitOdPrcPointSet(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcPointSet_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the point coordinates as an OdGePoint3dArray wrapper built with ownership false, so
  /// disposing that wrapper frees nothing and the array's memory stays under native control. This
  /// accessor is not virtual and has no director callback.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray point() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray(OdPrcModule_GlobalsPINVOKE.OdPrcPointSet_point__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a drawable-traits object with this point set's attributes. The uint result comes
  /// straight from whichever native entry the override test picks.
  /// </summary>
  protected override uint subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits traits) {
    uint ret = (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8) ? OdPrcModule_GlobalsPINVOKE.OdPrcPointSet_subSetAttributesSwigExplicitOdPrcPointSet(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits)) : OdPrcModule_GlobalsPINVOKE.OdPrcPointSet_subSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits)));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Draws into pWd, and the bool comes straight from native code. The test against
  /// swigMethodTypes9 keeps base.subWorldDraw from looping back into a .NET override.
  /// </summary>
  protected override bool subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    bool ret = (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9) ? OdPrcModule_GlobalsPINVOKE.OdPrcPointSet_subWorldDrawSwigExplicitOdPrcPointSet(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)) : OdPrcModule_GlobalsPINVOKE.OdPrcPointSet_subWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr. Because the method is static, it
  /// needs no wrapper instance and works on a raw pointer.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcPointSet_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for the methods a subclass overrides, using the same reflection test as
  /// the dispatching members. For example, a subclass overriding only prcType and subWorldDraw sets
  /// swigDelegate9 and swigDelegate15 and leaves the other fourteen fields null. All sixteen
  /// fields, null or not, go to native code in a single connect call, so the argument order must
  /// match the slot numbering.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcPointSet_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcPointSet_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcPointSet_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcPointSet_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcPointSet_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcPointSet_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcPointSet_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcPointSet_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcPointSet_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcPointSet_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcPointSet_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcPointSet_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcPointSet_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcPointSet_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcPointSet_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcPointSet_15(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcPointSet_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Looks up the method visible on the runtime type with exactly the given parameter types, public
  /// or not, and reports whether its declaring class derives from OdPrcPointSet. IsSubclassOf is
  /// false for OdPrcPointSet itself, so for a plain OdPrcPointSet, prcType resolves to this class
  /// and the answer is false. For a subclass that overrides prcType, the declaring type is that
  /// subclass and the answer is true. Methods inherited from further up, such as copyFrom, give
  /// false unless a subclass overrides them.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    return this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdPrcPointSet));
  }

  /// <summary>
  /// This is the native-to-managed bridge for queryX. It wraps the incoming class pointer, calls
  /// the virtual queryX so the override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Hands native code the raw pointer of the class descriptor that the virtual isA returns,
  /// obtained through OdRxClass.getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks like this one catch every managed exception and raise it on the native side.
  /// The kernel error types go through throw_native_OdError, and any other exception is passed as
  /// its ToString text. The specific clauses must come before OdError and System.Exception, because
  /// C# rejects a catch clause placed after one for its base type.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the enum returned by drawableType across as an int, the type the native delegate slot
  /// expects.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Converts the OdDbStub from id() into its raw handle for native code, with the same exception
  /// conversion as the void callbacks.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      // Returning a zero handle means no path leaves this method without a value. Without it, the catch would
      // fall through in a method that must return a pointer.
      return global::System.IntPtr.Zero;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      return global::System.IntPtr.Zero;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      return global::System.IntPtr.Zero;
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      return global::System.IntPtr.Zero;
    }
  }

  /// <summary>
  /// Wraps pGsNode as an OdGsCache and passes it to setGsNode. Errors are converted as in
  /// SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer behind the cache object that gsNode() reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Bridge for subSetAttributes. The traits pointer is wrapped before the virtual call, so a .NET
  /// override receives a managed object.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr traits) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr pWd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }

  /// <summary>
  /// Bridge for subViewportDraw. The virtual call reaches the override, and exceptions cross back
  /// as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the same OdGiViewportDraw pointer type as subViewportDraw, but returns the uint flags
  /// from subViewportDrawLogicalFlags.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Parameterless bridge that returns the uint from subRegenSupportFlags to native code as it is.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Bridge for prcOut. Native code calls it when a subclass overrides prcOut, and the wrapped
  /// filer goes to the virtual prcOut, which runs that override.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of SwigDirectorMethodprcOut for reading from the filer.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the virtual prcType so that the subclass's value reaches native code.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// These are the callback signatures given to native code; slot n matches swigDelegate n and
  /// swigMethodTypes n. Pointers travel as IntPtr and are wrapped or unwrapped by the
  /// SwigDirectorMethod handlers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcPointSet_0(IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdPrcPointSet_1();
  public delegate void SwigDelegateOdPrcPointSet_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcPointSet_3();
  public delegate bool SwigDelegateOdPrcPointSet_4();
  public delegate global::System.IntPtr SwigDelegateOdPrcPointSet_5();
  public delegate void SwigDelegateOdPrcPointSet_6(IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateOdPrcPointSet_7();
  public delegate uint SwigDelegateOdPrcPointSet_8(global::System.IntPtr traits);
  public delegate bool SwigDelegateOdPrcPointSet_9(IntPtr pWd);
  public delegate void SwigDelegateOdPrcPointSet_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcPointSet_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcPointSet_12();
  public delegate void SwigDelegateOdPrcPointSet_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcPointSet_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcPointSet_15();

  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod uses to select an exact overload. They are
  /// static, so they are built once and shared by all instances.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] {  };
} // OdPrcPointSet

}
