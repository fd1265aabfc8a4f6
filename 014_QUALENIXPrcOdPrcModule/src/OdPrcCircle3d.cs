/*
 * Wraps a native PRC circle object so that managed code can create it, read and set its radius,
 * cast to it and stream it through a compressed filer. Each call forwards the handle in swigCPtr
 * to an OdPrcModule_GlobalsPINVOKE entry point and then rethrows any error the native side left
 * pending. When a managed subclass is built, the protected constructor connects director delegates
 * so that native virtual calls reach the subclass overrides. The public virtual methods use
 * reflection to pick the native entry point: the explicit base implementation when a subclass
 * overrides the method, the ordinary one otherwise. Dispose deletes the native object only if this
 * wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

public class OdPrcCircle3d : OdPrcCurve3d {
  /// <summary>
  /// Raw pointer to the native circle, paired with this wrapper so the wrapper stays reachable
  /// while a P/Invoke call is running; Dispose resets it to a zero pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to the native side in SwigDirectorConnect, stored in fields so they stay
  /// reachable as long as this wrapper does; each one stays null unless a subclass overrides the
  /// matching method.
  /// </summary>
  private OdPrcCircle3d.SwigDelegateOdPrcCircle3d_0 swigDelegate0;
  private OdPrcCircle3d.SwigDelegateOdPrcCircle3d_1 swigDelegate1;
  private OdPrcCircle3d.SwigDelegateOdPrcCircle3d_2 swigDelegate2;
  private OdPrcCircle3d.SwigDelegateOdPrcCircle3d_3 swigDelegate3;
  private OdPrcCircle3d.SwigDelegateOdPrcCircle3d_4 swigDelegate4;
  private OdPrcCircle3d.SwigDelegateOdPrcCircle3d_5 swigDelegate5;
  private OdPrcCircle3d.SwigDelegateOdPrcCircle3d_6 swigDelegate6;
  private OdPrcCircle3d.SwigDelegateOdPrcCircle3d_7 swigDelegate7;
  private OdPrcCircle3d.SwigDelegateOdPrcCircle3d_8 swigDelegate8;
  private OdPrcCircle3d.SwigDelegateOdPrcCircle3d_9 swigDelegate9;
  private OdPrcCircle3d.SwigDelegateOdPrcCircle3d_10 swigDelegate10;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer upcast to its own type, while this class keeps the pointer
  /// it was given; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcCircle3d(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcCircle3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero pointer, so native calls receive a null object rather than
  /// throwing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcCircle3d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object; clearing swigCMemOwn before the delete means a second
  /// Dispose cannot delete twice. The handle is zeroed whether or not it was owned, so a non-owning
  /// wrapper only forgets its pointer, and the base wrapper is disposed in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcCircle3d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Used only by subclasses: it creates and owns a new native object. It throws any pending native
  /// error before director wiring, so delegates are never connected to an object whose creation
  /// failed.
  /// </summary>
  protected OdPrcCircle3d() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcCircle3d(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect ();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates< OdPrcCircle3d > (this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// If a subclass overrides prcType, the explicit native entry point runs the base implementation,
  /// so a subclass calling base.prcType() does not come back to its own override through the
  /// director and loop. For a plain OdPrcCircle3d the ordinary virtual entry point is used.
  /// </summary>
  public virtual uint prcType() {
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes10) ? OdPrcModule_GlobalsPINVOKE.OdPrcCircle3d_prcTypeSwigExplicitOdPrcCircle3d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcCircle3d_prcType(swigCPtr));
    // The native side records an error instead of throwing across the boundary; every wrapper
    // method checks this flag right after the call and rethrows the error as a managed exception.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the native pointer of pObj (zero if pObj is null) to the native cast and wraps whatever
  /// pointer comes back.
  /// </summary>
  public static OdPrcCircle3d cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcCircle3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdPrcCircle3d >(OdPrcModule_GlobalsPINVOKE.OdPrcCircle3d_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true , true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static class descriptor for the circle type; isA below returns the descriptor for a particular
  /// instance, which may belong to a subclass.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass >(OdPrcModule_GlobalsPINVOKE.OdPrcCircle3d_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass >((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcCircle3d_isASwigExplicitOdPrcCircle3d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcCircle3d_isA(swigCPtr)), false , true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override-based choice of entry point as prcType; a null protocolClass is passed
  /// as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxObject >((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcCircle3d_queryXSwigExplicitOdPrcCircle3d(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcCircle3d_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false , true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcCircle3d createObject() {
    OdPrcCircle3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdPrcCircle3d >(OdPrcModule_GlobalsPINVOKE.OdPrcCircle3d_createObject(), true , true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// prcOut and prcIn forward the filer handle through getCPtr, so a null filer reaches native code
  /// as a zero pointer.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcCircle3d_prcOutSwigExplicitOdPrcCircle3d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcCircle3d_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcCircle3d_prcInSwigExplicitOdPrcCircle3d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcCircle3d_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The radius is passed on unchanged, with no range check on the managed side; zero or negative
  /// values are left to native code.
  /// </summary>
  public void setRadius(double radius) {
    OdPrcModule_GlobalsPINVOKE.OdPrcCircle3d_setRadius(swigCPtr, radius);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double radius() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcCircle3d_radius(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and based on a raw pointer, so it can be used before any wrapper exists for that
  /// pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcCircle3d_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks each of the eleven overridable methods in a fixed order. Delegate n pairs with
  /// swigMethodTypesn and with the nth delegate argument of the native connect call, so adding or
  /// reordering one means changing all three together. Methods that are not overridden pass null,
  /// and native code keeps its own behaviour for them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcCircle3d_0(SwigDirectormethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcCircle3d_1(SwigDirectormethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcCircle3d_2(SwigDirectormethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcCircle3d_3(SwigDirectormethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcCircle3d_4(SwigDirectormethodprcIn);
    if (SwigDerivedClassHasMethod("is3d", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcCircle3d_5(SwigDirectormethodis3d);
    if (SwigDerivedClassHasMethod("getOdGeCurve", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcCircle3d_6(SwigDirectormethodgetOdGeCurve__SWIG_0);
    if (SwigDerivedClassHasMethod("getOdGeCurve", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcCircle3d_7(SwigDirectormethodgetOdGeCurve__SWIG_1);
    if (SwigDerivedClassHasMethod("setFromOdGeCurve", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcCircle3d_8(SwigDirectormethodsetFromOdGeCurve__SWIG_0);
    if (SwigDerivedClassHasMethod("setFromOdGeCurve", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcCircle3d_9(SwigDirectormethodsetFromOdGeCurve__SWIG_1);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcCircle3d_10(SwigDirectormethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcCircle3d_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Finds the method with exactly these parameter types on the runtime type and reports true only
  /// when its declaring type is a strict subclass. For a plain OdPrcCircle3d the declaring type is
  /// OdPrcCircle3d itself and IsSubclassOf is false. For a class Derived that overrides prcType,
  /// the declaring type is Derived and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    if (GetType().GetMethod(methodName,
	    global::System.Reflection.BindingFlags.Public |
	    global::System.Reflection.BindingFlags.NonPublic |
	    global::System.Reflection.BindingFlags.Instance,
	    null,
	    methodTypes,
	    null).DeclaringType.IsSubclassOf(typeof(OdPrcCircle3d)))
      return true;
    else
      return false;
  }

  /// <summary>
  /// Called from native code: wraps the incoming class pointer, runs the managed override and
  /// returns the raw handle of the result, which is zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectormethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass >(protocolClass, false , false))).Handle;
  }

  private IntPtr SwigDirectormethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not unwind through native frames, so each one is caught here and
  /// raised again natively. OdEdEmptyInput, OdEdOtherInput and OdError go through
  /// throw_native_OdError, and anything else is passed as its ToString text. The specific catch
  /// clauses come before the general Exception clause.
  /// </summary>
  private void SwigDirectormethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxObject >(pSource, false , false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same exception translation as copyFrom, applied to the managed prcOut override.
  /// </summary>
  private void SwigDirectormethodprcOut(IntPtr pStream) {
    try {
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdPrcCompressedFiler >(pStream, false , false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same exception translation as copyFrom, applied to the managed prcIn override.
  /// </summary>
  private void SwigDirectormethodprcIn(IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdPrcCompressedFiler >(pStream, false , false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectormethodis3d() {
    return is3d();
  }

  /// <summary>
  /// Wraps the incoming curve pointer with true as the ownership argument, calls the managed
  /// overload that takes a tolerance, and returns its status enum as an int for the native caller.
  /// The finally block reads the handle of whatever curve the override assigned to the out
  /// parameter.
  /// </summary>
  private int SwigDirectormethodgetOdGeCurve__SWIG_0(IntPtr pGeCurve, IntPtr tol) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d swig_pGeCurve = new QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d(pGeCurve, true);
    try {
      return (int)getOdGeCurve(out swig_pGeCurve, new QUALENIX.Kernel.TD_RootIntegrated.OdGeTol(tol, false));
    } finally {
      pGeCurve = QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(swig_pGeCurve).Handle;
    }
  }

  /// <summary>
  /// Same as the overload above, without a tolerance.
  /// </summary>
  private int SwigDirectormethodgetOdGeCurve__SWIG_1(IntPtr pGeCurve) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d swig_pGeCurve = new QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d(pGeCurve, true);
    try {
      return (int)getOdGeCurve(out swig_pGeCurve);
    } finally {
      pGeCurve = QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(swig_pGeCurve).Handle;
    }
  }

  /// <summary>
  /// Wraps the native curve and tolerance pointers, calls the managed override and returns its
  /// status as an int.
  /// </summary>
  private int SwigDirectormethodsetFromOdGeCurve__SWIG_0(IntPtr geCurve, IntPtr tol) {
    return (int)setFromOdGeCurve(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject< QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d >(geCurve, false , false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeTol(tol, false));
  }

  private int SwigDirectormethodsetFromOdGeCurve__SWIG_1(IntPtr geCurve) {
    return (int)setFromOdGeCurve(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject< QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d >(geCurve, false , false));
  }

  private uint SwigDirectormethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Native-facing signatures for the director callbacks, taking and returning raw pointers in
  /// place of wrapper objects; the number in each name matches the delegate field and the
  /// swigMethodTypes array with the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcCircle3d_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcCircle3d_1();
  public delegate void SwigDelegateOdPrcCircle3d_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcCircle3d_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcCircle3d_4(IntPtr pStream);
  public delegate bool SwigDelegateOdPrcCircle3d_5();
  public delegate int SwigDelegateOdPrcCircle3d_6(IntPtr pGeCurve, IntPtr tol);
  public delegate int SwigDelegateOdPrcCircle3d_7(IntPtr pGeCurve);
  public delegate int SwigDelegateOdPrcCircle3d_8(IntPtr geCurve, IntPtr tol);
  public delegate int SwigDelegateOdPrcCircle3d_9(IntPtr geCurve);
  public delegate uint SwigDelegateOdPrcCircle3d_10();

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod to find an exact override; an empty array
  /// matches only the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  /// <summary>
  /// MakeByRefType is needed because reflection matches an out parameter only by its by-ref type;
  /// without it the getOdGeCurve lookups would not find the out overloads.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d).MakeByRefType(), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeTol) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d).MakeByRefType() };
  /// <summary>
  /// Arrays 8 and 9 tell apart the two setFromOdGeCurve overloads, with and without a tolerance,
  /// the same way arrays 6 and 7 do for getOdGeCurve.
  /// </summary>
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeTol) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
}

}
