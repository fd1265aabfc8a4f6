/*
 * Wraps a native picture object in a managed class. Each instance holds a native pointer, and each
 * public method forwards to an entry point in OdPrcModule_GlobalsPINVOKE, then rethrows any
 * exception the native side left pending. The protected constructor creates the native object and
 * wires callback delegates so native code can reach overrides in managed subclasses. It also keeps
 * those delegates held and joins the current memory transaction. Overridable methods pick an
 * explicit native entry when a subclass overrides them. The createByImage overloads build a
 * picture from a raster image or file name and may swap the caller's file structure reference.
 */
namespace QUALENIX {
namespace Prc {
namespace OdPrcModule {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base calls from managed code and callbacks from native code meet here: the same override can be
/// entered either way.
/// </summary>
public class OdPrcPicture : OdPrcBase {
  /// <summary>
  /// Native pointer for this class's own calls. The base class keeps the upcast address separately,
  /// so the two may differ.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcPicture(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcPicture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcPicture obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so two concurrent Dispose calls cannot both delete the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the ownership flag before the delete means a repeated Dispose finds nothing to
        // free. Objects wrapped without ownership are never deleted here.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcPicture(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so later calls pass a
        // null pointer instead of a freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base part is released on every path, including after an earlier Dispose.
      base.Dispose(disposing);
    }}


  private Object locker = new Object();

  /// <summary>
  /// One callback signature per overridable method. Native objects travel as IntPtr, the drawable
  /// type as int, and flag sets as uint.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcPicture_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcPicture_1();
  public delegate void SwigDelegateOdPrcPicture_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcPicture_3();
  public delegate bool SwigDelegateOdPrcPicture_4();
  public delegate IntPtr SwigDelegateOdPrcPicture_5();
  public delegate void SwigDelegateOdPrcPicture_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcPicture_7();
  public delegate uint SwigDelegateOdPrcPicture_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcPicture_9(IntPtr wd);
  public delegate void SwigDelegateOdPrcPicture_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcPicture_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcPicture_12();
  public delegate void SwigDelegateOdPrcPicture_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcPicture_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcPicture_15();

  /// <summary>
  /// Each field stays null unless the runtime type overrides the matching method. Holding the
  /// delegate here keeps it referenced for as long as this wrapper lives, while native code may
  /// still call it.
  /// </summary>
  SwigDelegateOdPrcPicture_0 swigDelegate0;
  SwigDelegateOdPrcPicture_1 swigDelegate1;
  SwigDelegateOdPrcPicture_2 swigDelegate2;
  SwigDelegateOdPrcPicture_3 swigDelegate3;
  SwigDelegateOdPrcPicture_4 swigDelegate4;
  SwigDelegateOdPrcPicture_5 swigDelegate5;
  SwigDelegateOdPrcPicture_6 swigDelegate6;
  SwigDelegateOdPrcPicture_7 swigDelegate7;
  SwigDelegateOdPrcPicture_8 swigDelegate8;
  SwigDelegateOdPrcPicture_9 swigDelegate9;
  SwigDelegateOdPrcPicture_10 swigDelegate10;
  SwigDelegateOdPrcPicture_11 swigDelegate11;
  SwigDelegateOdPrcPicture_12 swigDelegate12;
  SwigDelegateOdPrcPicture_13 swigDelegate13;
  SwigDelegateOdPrcPicture_14 swigDelegate14;
  SwigDelegateOdPrcPicture_15 swigDelegate15;

  /// <summary>
  /// Exact parameter lists for the reflection lookup, so GetMethod picks the right overload. An
  /// empty array matches the parameterless form.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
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
  /// Checks each of the 16 overridable methods and builds a delegate only for those a subclass
  /// overrides. All slots go to native code in one call, with null for the methods not overridden.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcPicture_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcPicture_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcPicture_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcPicture_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcPicture_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcPicture_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcPicture_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcPicture_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcPicture_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcPicture_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcPicture_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcPicture_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcPicture_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcPicture_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcPicture_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcPicture_15(SwigDirectorMethodprcType);
    // Must run after swigCPtr is set, because the connection is made on that native pointer.
    OdPrcModule_GlobalsPINVOKE.OdPrcPicture_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Searches the runtime type for public or non-public instance methods with the given name and
  /// parameter types. The result is true only when the found method is declared below OdPrcPicture.
  /// For example, a class MyPicture : OdPrcPicture that overrides prcType yields MyPicture as the
  /// declaring type, so true. A plain OdPrcPicture yields false, since a type is not its own
  /// subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcPicture));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for queryX. It wraps the incoming native class pointer with the same flags used for
  /// every callback argument, then calls the managed override. The result goes back as a raw
  /// handle, and a null result becomes a zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class descriptor the override reports, or zero if it returns
  /// null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from the override are not let out of the callback. OdError types are converted by
  /// throw_native_OdError, and any other exception is passed on as its ToString text.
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
  /// The enum value from the override is sent to native code as its integer value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The body is wrapped in a Func so every catch branch can end in throw, which satisfies the
  /// compiler's need for a value on each path. The rethrow is reached only if the native conversion
  /// call returns.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          OdPrcModule_Globals.throw_native_OdError(e);
          throw;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          OdPrcModule_Globals.throw_native_OdError(e);
          throw;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          OdPrcModule_Globals.throw_native_OdError(e);
          throw;
      }
      catch (Exception e) {
          OdPrcModule_Globals.throw_native_exception_string(e.ToString());
          throw;
      }
    }).Invoke();
  }

  /// <summary>
  /// Wraps the native cache pointer and hands it to the override. Errors are converted the same way
  /// as in the copyFrom callback.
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
    } catch (Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// The override's cache object goes back as a raw pointer, zero when it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The flag value from the override goes straight back to native code, unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  /// <summary>
  /// The native world-draw context is wrapped and passed to the override, and its bool result is
  /// returned as is.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd, false, false));
  }

  /// <summary>
  /// No value is returned, so errors are converted and the callback then simply ends.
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
    } catch (Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Wraps the viewport context and returns the override's flag value unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Parameterless callback, so no native argument needs wrapping.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Writing callback: the native filer pointer is wrapped as OdPrcCompressedFiler before the
  /// override is called.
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
    } catch (Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Reading callback, wrapped and error-converted in the same way as prcOut.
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
    } catch (Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Callback for prcType. It returns whatever the subclass override reports.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }


  /// <summary>
  /// The order matters. Creation errors are raised before any delegates are connected, and the
  /// delegates are connected before they are held. The new object is owned by this wrapper, since
  /// true is passed for ownership.
  /// </summary>
  protected OdPrcPicture() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcPicture(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Keeps the director delegates reachable through DelegateHolder, beyond the fields of this
    // instance.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    {
      // When a transaction is active, the object is added to it so ending the transaction releases it.
      var mTrans = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (null != mTrans)
      {
        mTrans.AddObject(this);
      }
    }
  }


   public
  override uint prcType() {
    // An overriding subclass gets the explicit entry. That entry runs the native implementation
    // directly instead of dispatching back through the callback, so a base call from an override
    // does not re-enter it.
    uint ret;
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      ret = OdPrcModule_GlobalsPINVOKE.OdPrcPicture_prcTypeSwigExplicitOdPrcPicture(swigCPtr);
    else
      ret = OdPrcModule_GlobalsPINVOKE.OdPrcPicture_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


   static
  public OdPrcPicture cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // A null pObj is passed as a zero handle. The native result is then wrapped into an
    // OdPrcPicture.
    OdPrcPicture ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPicture>(OdPrcModule_GlobalsPINVOKE.OdPrcPicture_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


   static
  public QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static lookup of the class descriptor. No instance pointer is involved.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcPicture_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


   public
  override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Chooses between the explicit and plain native entry for the same reason as prcType, then
    // wraps the returned descriptor.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcPicture_isASwigExplicitOdPrcPicture(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcPicture_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


   public
  override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The protocol class is passed as a raw handle, zero if null. The native result is wrapped as
    // a generic OdRxObject.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcPicture_queryXSwigExplicitOdPrcPicture(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcPicture_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


   static
  public OdPrcPicture createObject() {
    // Unlike the protected constructor, this factory wraps a native object created on the native
    // side. It does not call SwigDirectorConnect or join a transaction itself.
    OdPrcPicture ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPicture>(OdPrcModule_GlobalsPINVOKE.OdPrcPicture_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


   public
  override void prcOut(OdPrcCompressedFiler pStream) {
    // The explicit entry is used only when a subclass overrides prcOut, matching the check in the
    // callback wiring.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      OdPrcModule_GlobalsPINVOKE.OdPrcPicture_prcOutSwigExplicitOdPrcPicture(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcPicture_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


   public
  override void prcIn(OdPrcCompressedFiler pStream) {
    // Same dispatch rule as prcOut, applied to reading from the filer.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      OdPrcModule_GlobalsPINVOKE.OdPrcPicture_prcInSwigExplicitOdPrcPicture(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcPicture_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


   public
  void setFormat(int format) {
    // The format code is passed through with no range check here. Any validation happens on the
    // native side.
    OdPrcModule_GlobalsPINVOKE.OdPrcPicture_setFormat(swigCPtr, format);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


   public
  int format() {
    // Returns the stored format code as an int.
    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcPicture_format(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


   public
  void setPixelHeight(uint pixel_height) {
    // Pixel height is unsigned, so negative values cannot be passed from here.
    OdPrcModule_GlobalsPINVOKE.OdPrcPicture_setPixelHeight(swigCPtr, pixel_height);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


   public
  uint pixelHeight() {
    // Returns the stored height as native code reports it.
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcPicture_pixelHeight(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


   public
  void setPixelWidth(uint pixel_width) {
    // Pixel width is likewise unsigned and passed through unchecked.
    OdPrcModule_GlobalsPINVOKE.OdPrcPicture_setPixelWidth(swigCPtr, pixel_width);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


   public
  uint pixelWidth() {
    // Returns the stored width as native code reports it.
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcPicture_pixelWidth(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


   public
  void setUncompressedFileIndex(uint uncompressed_file_index) {
    // Stores the index as given. Whether it refers to an existing file is not checked here.
    OdPrcModule_GlobalsPINVOKE.OdPrcPicture_setUncompressedFileIndex(swigCPtr, uncompressed_file_index);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


   public
  uint uncompressedFileIndex() {
    // Returns the stored uncompressed file index.
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcPicture_uncompressedFileIndex(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


   static
  public OdPrcPicture createByImage(QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage pImage, ref OdPrcFileStructure fileStructure, bool bPreventDuplicate) {
    // The ref argument travels as a raw pointer, zero for null. The original value is kept so the
    // finally block can tell whether native code replaced it.
    IntPtr fileStructure_ptr = (fileStructure == null) ? global::System.IntPtr.Zero : OdPrcFileStructure.getCPtr(fileStructure).Handle;
    IntPtr fileStructure_orig_ptr = fileStructure_ptr;
  try {
    OdPrcPicture ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPicture>(OdPrcModule_GlobalsPINVOKE.OdPrcPicture_createByImage__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.getCPtr(pImage), ref fileStructure_ptr, bPreventDuplicate), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } finally {
    // The finally block updates the caller's reference even when a pending exception is thrown. A
    // zeroed pointer nulls the caller's variable. A different pointer, for example when null was
    // passed and native code returned a new structure, is wrapped and assigned. An unchanged
    // pointer leaves the caller's object untouched.
    if (fileStructure_ptr == global::System.IntPtr.Zero) fileStructure = null;
    if (fileStructure_ptr != fileStructure_orig_ptr) fileStructure = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcFileStructure>(fileStructure_ptr, true, true);
  }
}


   /// <summary>
   /// Same flow as the overload above, without the bPreventDuplicate argument.
   /// </summary>
   static
  public OdPrcPicture createByImage(QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage pImage, ref OdPrcFileStructure fileStructure) {
    IntPtr fileStructure_ptr = (fileStructure == null) ? global::System.IntPtr.Zero : OdPrcFileStructure.getCPtr(fileStructure).Handle;
    IntPtr fileStructure_orig_ptr = fileStructure_ptr;
  try {
    OdPrcPicture ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPicture>(OdPrcModule_GlobalsPINVOKE.OdPrcPicture_createByImage__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.getCPtr(pImage), ref fileStructure_ptr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } finally {
    if (fileStructure_ptr == global::System.IntPtr.Zero) fileStructure = null;
    if (fileStructure_ptr != fileStructure_orig_ptr) fileStructure = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcFileStructure>(fileStructure_ptr, true, true);
  }
}


   /// <summary>
   /// Builds the picture from a file name string instead of an image object, with the same update
   /// of the caller's file structure.
   /// </summary>
   static
  public OdPrcPicture createByImage(string filename, ref OdPrcFileStructure fileStructure, bool bPreventDuplicate) {
    IntPtr fileStructure_ptr = (fileStructure == null) ? global::System.IntPtr.Zero : OdPrcFileStructure.getCPtr(fileStructure).Handle;
    IntPtr fileStructure_orig_ptr = fileStructure_ptr;
  try {
    OdPrcPicture ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPicture>(OdPrcModule_GlobalsPINVOKE.OdPrcPicture_createByImage__SWIG_2(filename, ref fileStructure_ptr, bPreventDuplicate), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } finally {
    if (fileStructure_ptr == global::System.IntPtr.Zero) fileStructure = null;
    if (fileStructure_ptr != fileStructure_orig_ptr) fileStructure = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcFileStructure>(fileStructure_ptr, true, true);
  }
}


   /// <summary>
   /// File-name form without bPreventDuplicate. The reference is updated by the same rules as the
   /// other overloads.
   /// </summary>
   static
  public OdPrcPicture createByImage(string filename, ref OdPrcFileStructure fileStructure) {
    IntPtr fileStructure_ptr = (fileStructure == null) ? global::System.IntPtr.Zero : OdPrcFileStructure.getCPtr(fileStructure).Handle;
    IntPtr fileStructure_orig_ptr = fileStructure_ptr;
  try {
    OdPrcPicture ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPicture>(OdPrcModule_GlobalsPINVOKE.OdPrcPicture_createByImage__SWIG_3(filename, ref fileStructure_ptr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } finally {
    if (fileStructure_ptr == global::System.IntPtr.Zero) fileStructure = null;
    if (fileStructure_ptr != fileStructure_orig_ptr) fileStructure = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcFileStructure>(fileStructure_ptr, true, true);
  }
}


   /// <summary>
   /// Asks native code for the class name of the object behind ptr. It works on any pointer, not
   /// just this instance's.
   /// </summary>
   static protected
  string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcPicture_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
}
