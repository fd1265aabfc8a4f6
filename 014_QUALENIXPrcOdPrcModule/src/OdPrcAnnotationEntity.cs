/*
 * Wraps a native annotation entity in a managed class, so managed code can create, cast, query,
 * write and read it through native entry points, and so managed subclasses can override its
 * virtual methods. Each instance keeps its own native pointer in swigCPtr, hands the upcast
 * pointer to its base, and deletes the native object in Dispose only while it owns that memory.
 * After every native call, a pending native exception is checked for and rethrown as a managed
 * one. The protected constructor gives the native object a callback delegate for each virtual
 * method that a subclass overrides, so native calls reach the managed override. The public
 * overrides call the entry point named SwigExplicit when a subclass overrides the method, and the
 * plain entry point otherwise.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Prc.OdPrcModule;

/// <summary>
/// The managed OdPrcAnnotationEntity class providing the interface to <see cref="OdPrcAnnotationEntity"/>.
/// </summary>
/// <remarks>
/// Generated OdPrcAnnotationEntity C# proxy class for native <see cref="OdPrcAnnotationEntity"/> class.<br>
/// </remarks>
public class OdPrcAnnotationEntity : OdPrcBaseWithGraphics {
  /// <summary>
  /// Pointer to this object's own native instance. Dispose sets it to zero, so any later Dispose
  /// skips the delete.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Internal - this is used internally.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPrcAnnotationEntity(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationEntity_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base gets the pointer after the native upcast, while this class keeps the pointer it was
    // given. Calls specific to this class must therefore use swigCPtr.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Internal - this is used internally.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcAnnotationEntity obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // call failing on the managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalization code for unmanaged resources.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The native delete runs at most once, and only for an owning wrapper. swigCMemOwn is cleared
    // before the delete, and a wrapper that does not own the memory just drops its pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcAnnotationEntity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose is called on every path, whether or not this object still held a pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Only subclasses can use this constructor; it creates a new native object that this wrapper
  /// owns. The order matters: any exception pending from native construction is thrown before
  /// callbacks are wired, and SwigDirectorConnect needs swigCPtr, which the chained constructor has
  /// already set.
  /// </summary>
  protected OdPrcAnnotationEntity() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcAnnotationEntity(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager _qualenix_memory_manager = MemoryManager.GetMemoryManager();
    _qualenix_memory_manager.GetCurrentTransaction();
  }

  /// <summary>
  /// Converts another object into a pointer to an instance of this class, with or without a type check.
  /// </summary>
  /// <param name="pObj">The object to convert.</param>
  /// <returns>A pointer to an instance of this class, if the convertion could be made; NULL otherwise.</returns>
  public static OdPrcAnnotationEntity cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // pObj is passed as its native pointer, or zero when it is null. The native cast decides the
    // result, which is wrapped with the flags true, true, the same as createObject.
    OdPrcAnnotationEntity ret = Helpers.GetRXObject<OdPrcAnnotationEntity>(OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationEntity_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance. It wraps the native class descriptor with the flags false,
  /// true, the same as isA and queryX.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationEntity_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // swigMethodTypes1 is empty, so only a subclass isA with no parameters switches this call to
    // the explicit entry point.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationEntity_isASwigExplicitOdPrcAnnotationEntity(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationEntity_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // swigMethodTypes0 holds OdRxClass, which matches this signature. A null protocolClass is
    // passed to the chosen entry point as its native pointer.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationEntity_queryXSwigExplicitOdPrcAnnotationEntity(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationEntity_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcAnnotationEntity createObject() {
    // Static factory that asks native code for a new object and wraps it. The same
    // pending-exception check follows as for every other call.
    OdPrcAnnotationEntity ret = Helpers.GetRXObject<OdPrcAnnotationEntity>(OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationEntity_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Out.
  /// </summary>
  /// <remarks>
  /// @param pStream [in] The stream.<br></br>
  /// </remarks>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Writes this entity to the filer. swigMethodTypes13 lists only OdPrcCompressedFiler, so only
    // a subclass override with exactly that parameter selects the explicit entry point.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationEntity_prcOutSwigExplicitOdPrcAnnotationEntity(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationEntity_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// In.
  /// </summary>
  /// <remarks>
  /// @param pStream [in] The source stream.<br></br>
  /// </remarks>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Reads this entity's data from the filer. The override check uses swigMethodTypes14, which
    // has the same single parameter type as prcOut.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationEntity_prcInSwigExplicitOdPrcAnnotationEntity(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationEntity_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcUserData userData() {
    // The returned wrapper is built with false for memory ownership, unlike read, which passes
    // true for the id it returns.
    OdPrcUserData ret = new OdPrcUserData(OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationEntity_userData__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read an object from a stream.
  /// </summary>
  /// <remarks>
  /// @param pStream [in] The stream.<br></br>
  /// @returns The next object in the given stream.<br></br>
  /// </remarks>
  public static OdPrcObjectId read(OdPrcCompressedFiler pStream) {
    // Static, so it needs no entity instance. The id it returns is wrapped with ownership set to
    // true.
    OdPrcObjectId ret = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationEntity_read(OdPrcCompressedFiler.getCPtr(pStream)), true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void readArray(OdPrcObjectIdArray array, OdPrcCompressedFiler pStream) {
    // The method returns nothing, so array is the only place its results can go. It is passed as a
    // raw handle, while the filer is passed as a HandleRef.
    OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationEntity_readArray(OdPrcObjectIdArray.getCPtr(array).Handle, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(System.IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper, so it can be called without any managed object
    // for that pointer.
    string ret =  OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationEntity_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type is the native-facing shape of one overridable method. Objects cross as
  /// IntPtr, and drawableType's enum result crosses as int. The same number links the delegate
  /// type, its field, its swigMethodTypes entry and its argument position in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcAnnotationEntity_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcAnnotationEntity_1();
  public delegate void SwigDelegateOdPrcAnnotationEntity_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcAnnotationEntity_3();
  public delegate bool SwigDelegateOdPrcAnnotationEntity_4();
  public delegate IntPtr SwigDelegateOdPrcAnnotationEntity_5();
  public delegate void SwigDelegateOdPrcAnnotationEntity_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcAnnotationEntity_7();
  public delegate uint SwigDelegateOdPrcAnnotationEntity_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcAnnotationEntity_9(IntPtr wd);
  public delegate void SwigDelegateOdPrcAnnotationEntity_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcAnnotationEntity_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcAnnotationEntity_12();
  public delegate void SwigDelegateOdPrcAnnotationEntity_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcAnnotationEntity_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcAnnotationEntity_15();

  /// <summary>
  /// A field stays null when no subclass override was found, and native code then receives null for
  /// that slot. Instance fields keep each delegate reachable for as long as this wrapper is.
  /// </summary>
  SwigDelegateOdPrcAnnotationEntity_0 swigDelegate0;
  SwigDelegateOdPrcAnnotationEntity_1 swigDelegate1;
  SwigDelegateOdPrcAnnotationEntity_2 swigDelegate2;
  SwigDelegateOdPrcAnnotationEntity_3 swigDelegate3;
  SwigDelegateOdPrcAnnotationEntity_4 swigDelegate4;
  SwigDelegateOdPrcAnnotationEntity_5 swigDelegate5;
  SwigDelegateOdPrcAnnotationEntity_6 swigDelegate6;
  SwigDelegateOdPrcAnnotationEntity_7 swigDelegate7;
  SwigDelegateOdPrcAnnotationEntity_8 swigDelegate8;
  SwigDelegateOdPrcAnnotationEntity_9 swigDelegate9;
  SwigDelegateOdPrcAnnotationEntity_10 swigDelegate10;
  SwigDelegateOdPrcAnnotationEntity_11 swigDelegate11;
  SwigDelegateOdPrcAnnotationEntity_12 swigDelegate12;
  SwigDelegateOdPrcAnnotationEntity_13 swigDelegate13;
  SwigDelegateOdPrcAnnotationEntity_14 swigDelegate14;
  SwigDelegateOdPrcAnnotationEntity_15 swigDelegate15;

  /// <summary>
  /// Exact parameter lists used to look up each overridable method. Entries 10 and 11 are the same
  /// list but are paired with different method names.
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

  /// <summary>
  /// Runs from the protected constructor once the native object exists. Each of the sixteen methods
  /// gets a delegate only when a subclass declares it. All sixteen slots, null or not, then go to
  /// native code in one call, in index order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcAnnotationEntity_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcAnnotationEntity_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcAnnotationEntity_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcAnnotationEntity_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcAnnotationEntity_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcAnnotationEntity_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcAnnotationEntity_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcAnnotationEntity_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcAnnotationEntity_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcAnnotationEntity_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcAnnotationEntity_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcAnnotationEntity_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcAnnotationEntity_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcAnnotationEntity_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcAnnotationEntity_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcAnnotationEntity_15(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationEntity_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods with exactly these parameter types and
    // returns the most derived declaration. For a subclass that overrides prcOut, DeclaringType is
    // that subclass, so the result is true. When prcOut is found on OdPrcAnnotationEntity itself
    // the result is false, because IsSubclassOf is false for the type itself.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return (methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcAnnotationEntity)));
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native code passes a raw pointer. It is wrapped with false, false and given to the managed
    // override, and the pointer of the returned object goes back to native code.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Managed exceptions are not left to cross into native code. Od errors are passed to
    // throw_native_OdError, and any other exception is passed on as the text from ToString.
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch(OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum value the override returns is cast to int for the native side.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // This callback must return a value, so each handler rethrows the managed exception after
    // reporting it natively. That rethrow lets every path leave the method.
    try {
      HandleRef ret = OdDbStub.getCPtr(id());
      return ret.Handle;
    } catch(OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
    } catch(OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
    } catch(OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      // The cache pointer is wrapped with the same false, false flags as the other callback
      // arguments. Errors are converted the same way as in copyFrom.
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch(OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    // The traits pointer is wrapped before the override sees it, and the flags the override
    // returns go back unchanged.
    return subSetAttributes(Helpers.GetRXObject<OdGiDrawableTraits>(traits, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
    // The override's boolean result is returned directly to the native draw call.
    return subWorldDraw(Helpers.GetRXObject<OdGiWorldDraw>(wd, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      // Returns nothing, so errors are only converted, as in copyFrom, and not rethrown.
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    } catch(OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Gets the same viewport wrapper as subViewportDraw, but this override's flags are returned to
    // native code.
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      // This is how native writing reaches a subclass prcOut. Errors raised while writing are
      // turned into native errors.
      prcOut(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch(OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      // This is how native reading reaches a subclass prcIn, with the same error conversion as
      // prcOut.
      prcIn(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch(OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodprcType() {
    // prcType is not declared in this class, so the call goes to the inherited method or to a
    // subclass override.
    return prcType();
  }
}
}
