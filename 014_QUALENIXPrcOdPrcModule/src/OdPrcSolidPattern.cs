/*
 * Wraps a native solid-pattern object for managed code. Each public method passes the stored
 * native handle to an OdPrcModule_GlobalsPINVOKE entry point, then rethrows any exception the
 * native side left pending. Calls also run the other way: the protected constructor builds a
 * native object, and SwigDirectorConnect uses reflection to find which of sixteen virtual methods
 * a managed subclass overrides. It then gives the native object one delegate per override, and
 * each delegate converts raw pointers to wrappers, calls the override and converts results and
 * exceptions back. Dispose deletes the native object at most once, and only when this wrapper owns
 * it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// The base class receives an upcast copy of the native pointer, while swigCPtr in this class keeps
/// the pointer exactly as it was passed in, so the two handles need not be equal.
/// </summary>
public class OdPrcSolidPattern : OdPrcFillPattern {
  /// <summary>
  /// Native pointer used by every entry point in this class. Dispose resets it to zero, so a second
  /// Dispose skips the native delete.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer. When cMemoryOwn is true, Dispose deletes the native object.
  /// The base constructor gets the result of OdPrcSolidPattern_SWIGUpcast instead of cPtr itself.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPrcSolidPattern(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a HandleRef with IntPtr.Zero and is never dereferenced, so methods such
  /// as cast and setColor can forward null to native code without a managed NullReferenceException.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcSolidPattern obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object only if this wrapper still has a non-zero handle and still owns it.
  /// Otherwise it just clears its handle and defers to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before delete_OdPrcSolidPattern runs, so no later pass
        // through this block can issue a second delete for the same pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcSolidPattern(swigCPtr);
        }
        // Zeroed even for a non-owning wrapper, so later calls on this instance hand native code a
        // null pointer instead of one to freed or foreign memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, whether or not a native delete happened, so the base class can release
      // what it holds.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Used by managed subclasses. It creates a fresh native object owned by this wrapper, then wires
  /// up the override delegates. The pending-exception check comes first so a failed native
  /// construction throws before any delegate is handed over.
  /// </summary>
  protected OdPrcSolidPattern() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcSolidPattern(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow native construction, because SwigDirectorConnect passes swigCPtr to native code
    // and a zero handle would leave the delegates unattached.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Picks the native entry point by override state. When a subclass overrides prcType, native code
  /// already calls back into that override through delegate 15. A base.prcType() call from the
  /// override must then reach the explicit, non-virtual native version; the virtual one would
  /// dispatch back to the override and recurse forever.
  /// </summary>
  public override uint prcType() {
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_prcTypeSwigExplicitOdPrcSolidPattern(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_prcType(swigCPtr));
    // Native entry points cannot throw into managed frames, so a native error is recorded as
    // pending. It is rethrown here right after the call and before the return value is used.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject to this type through the native cast. A null pObj becomes a zero
  /// pointer via getCPtr. GetRXObject receives true for both flags here, unlike desc, isA and
  /// queryX, which pass false first.
  /// </summary>
  public static OdPrcSolidPattern cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcSolidPattern ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcSolidPattern>(OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance and no handle. It returns the class descriptor straight from
  /// the native side.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as prcType, so a subclass override of isA that calls base.isA()
  /// reaches the explicit native version rather than looping back through delegate 1.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_isASwigExplicitOdPrcSolidPattern(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The protocol class goes to native code as a raw handle. A null protocolClass is passed as a
  /// zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_queryXSwigExplicitOdPrcSolidPattern(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that asks native code to create the object. Unlike the protected constructor,
  /// this path makes no SwigDirectorConnect call.
  /// </summary>
  public static OdPrcSolidPattern createObject() {
    OdPrcSolidPattern ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcSolidPattern>(OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes through the given filer. The explicit native variant is chosen only when a subclass
  /// overrides prcOut with an OdPrcCompressedFiler parameter, which is the signature in
  /// swigMethodTypes13.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_prcOutSwigExplicitOdPrcSolidPattern(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads through the given filer. It mirrors prcOut but tests swigMethodTypes14 and uses the
  /// prcIn entry points.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_prcInSwigExplicitOdPrcSolidPattern(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each setColor overload maps to its own native entry point, numbered __SWIG_0 to __SWIG_3 in
  /// declaration order. This one forwards an OdPrcColorIndex by handle.
  /// </summary>
  public void setColor(OdPrcColorIndex color_index) {
    OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_setColor__SWIG_0(swigCPtr, OdPrcColorIndex.getCPtr(color_index));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no argument and forwards only the handle, through entry point __SWIG_1.
  /// </summary>
  public void setColor() {
    OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_setColor__SWIG_1(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the three components and preventDuplication unchanged. The managed side does no range
  /// checking on r, g or b.
  /// </summary>
  public void setColor(double r, double g, double b, bool preventDuplication) {
    OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_setColor__SWIG_2(swigCPtr, r, g, b, preventDuplication);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the four-argument overload but without preventDuplication, so a separate native entry
  /// point, __SWIG_3, decides that behaviour.
  /// </summary>
  public void setColor(double r, double g, double b) {
    OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_setColor__SWIG_3(swigCPtr, r, g, b);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wrapper gets true as its second constructor argument, whereas getTrueColor and
  /// material pass false.
  /// </summary>
  public OdPrcColorIndex color() {
    OdPrcColorIndex ret = new OdPrcColorIndex(OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_color(swigCPtr), true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcRgbColor getTrueColor() {
    // Built with false as the second argument, unlike color(), which passes true for its result.
    OdPrcRgbColor ret = new OdPrcRgbColor(OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_getTrueColor(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the id's native handle, so a null id reaches native code as a zero pointer.
  /// </summary>
  public void setMaterialId(OdPrcObjectId id) {
    OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_setMaterialId(swigCPtr, OdPrcObjectId.getCPtr(id));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcObjectId material() {
    // Built with false as the second argument, the same as getTrueColor.
    OdPrcObjectId ret = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_material(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isMaterial() {
    // Returns the native bool as-is, after the pending-exception check.
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_isMaterial(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can be called before any wrapper for that pointer
  /// exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate handed to native code is kept in a field, so it stays reachable as long as this
  /// wrapper does. A field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateOdPrcSolidPattern_0 swigDelegate0;
  private SwigDelegateOdPrcSolidPattern_1 swigDelegate1;
  private SwigDelegateOdPrcSolidPattern_2 swigDelegate2;
  private SwigDelegateOdPrcSolidPattern_3 swigDelegate3;
  private SwigDelegateOdPrcSolidPattern_4 swigDelegate4;
  private SwigDelegateOdPrcSolidPattern_5 swigDelegate5;
  private SwigDelegateOdPrcSolidPattern_6 swigDelegate6;
  private SwigDelegateOdPrcSolidPattern_7 swigDelegate7;
  private SwigDelegateOdPrcSolidPattern_8 swigDelegate8;
  private SwigDelegateOdPrcSolidPattern_9 swigDelegate9;
  private SwigDelegateOdPrcSolidPattern_10 swigDelegate10;
  private SwigDelegateOdPrcSolidPattern_11 swigDelegate11;
  private SwigDelegateOdPrcSolidPattern_12 swigDelegate12;
  private SwigDelegateOdPrcSolidPattern_13 swigDelegate13;
  private SwigDelegateOdPrcSolidPattern_14 swigDelegate14;
  private SwigDelegateOdPrcSolidPattern_15 swigDelegate15;

  /// <summary>
  /// Builds delegates only for methods a subclass overrides. Index N always pairs swigMethodTypesN,
  /// delegate type N, field N and the N-th argument of director_connect, so adding or reordering a
  /// method means changing all four together.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcSolidPattern_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcSolidPattern_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcSolidPattern_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcSolidPattern_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcSolidPattern_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcSolidPattern_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcSolidPattern_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcSolidPattern_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcSolidPattern_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcSolidPattern_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcSolidPattern_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcSolidPattern_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcSolidPattern_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcSolidPattern_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcSolidPattern_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcSolidPattern_15(SwigDirectorMethodprcType);
      // Runs once after all sixteen tests, with null in every slot whose method was not
      // overridden, since all delegate fields start as null.
      OdPrcModule_GlobalsPINVOKE.OdPrcSolidPattern_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Finds an instance method, public or not, with this exact name and parameter list on the
  /// runtime type, and checks where it was declared. On a plain OdPrcSolidPattern, prcType is
  /// declared here, and IsSubclassOf returns false for the same type. A subclass MyPattern
  /// overriding prcType makes DeclaringType MyPattern, which yields true. A method declared above
  /// this class and not overridden also yields false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // This runs on every call of prcType, isA, queryX, prcOut and prcIn as well as once per
    // delegate at construction, so these calls pay for a reflection lookup each time.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcSolidPattern));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX. It wraps the incoming pointer, calls the managed override and
  /// returns only the raw handle of the result, so a null result gives a zero pointer. There is no
  /// try block, so a managed exception is not converted here.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor the override returns. A null result gives a zero
  /// pointer because getCPtr handles null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not cross back into native frames unchanged. OdEdEmptyInput, OdEdOtherInput
  /// and OdError are each passed on as native errors, and any other exception is passed as its
  /// ToString text.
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
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result from drawableType is cast to int because the delegate returns int across the
  /// boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The body is a lambda invoked at once and returning IntPtr. Every catch branch must therefore
  /// end in a throw, because the lambda has no value to return after forwarding the error.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new Func<IntPtr>(() => {
      try {
        HandleRef resultRef = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return resultRef.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
        // Reached only if throw_native_OdError returns. It rethrows the same exception so the
        // lambda still has no path that ends without a value.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        OdPrcModule_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Wraps the raw cache pointer and forwards it to the managed override. It converts exceptions
  /// the same way as the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Hands native code the raw handle of the cache returned by the override, or a zero pointer for
  /// null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The traits pointer is wrapped with both flags false, as in every other callback. The
  /// override's uint result is returned unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  /// <summary>
  /// Returns the override's bool result directly. There is no try block, so exceptions are not
  /// converted into native errors.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd, false, false));
  }

  /// <summary>
  /// Uses the same four-level exception conversion as the other void callbacks, so nothing thrown
  /// by the override escapes unconverted.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Shares the OdGiViewportDraw parameter type with subViewportDraw. The two are told apart only
  /// by name in SwigDerivedClassHasMethod, which is why swigMethodTypes10 and swigMethodTypes11 are
  /// identical.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Takes no arguments and returns the override's flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Wraps the native filer pointer and calls prcOut. Because this callback is registered only when
  /// prcOut is overridden, the call reaches the subclass.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      this.prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The counterpart of the prcOut callback for reading, with the same exception conversion.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      this.prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback behind the prcType override test. If this called the virtual native prcType instead,
  /// the call would loop; the explicit dispatch in prcType prevents that.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

// Method types
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload in GetMethod. This keeps isA(),
  /// drawableType(), id() and the others from matching same-named methods that take arguments.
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
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes15 = new Type[] {  };
  /// <summary>
  /// The signatures use only IntPtr, int, bool and uint, so they can be marshalled as native
  /// function pointers. Wrapped objects cross the boundary as raw pointers that each callback
  /// converts itself.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcSolidPattern_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcSolidPattern_1();
  public delegate void SwigDelegateOdPrcSolidPattern_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcSolidPattern_3();
  public delegate bool SwigDelegateOdPrcSolidPattern_4();
  public delegate IntPtr SwigDelegateOdPrcSolidPattern_5();
  public delegate void SwigDelegateOdPrcSolidPattern_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcSolidPattern_7();
  public delegate uint SwigDelegateOdPrcSolidPattern_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcSolidPattern_9(IntPtr wd);
  public delegate void SwigDelegateOdPrcSolidPattern_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcSolidPattern_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcSolidPattern_12();
  public delegate void SwigDelegateOdPrcSolidPattern_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcSolidPattern_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcSolidPattern_15();

}

}
