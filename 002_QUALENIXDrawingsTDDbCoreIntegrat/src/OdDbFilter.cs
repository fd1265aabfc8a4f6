/*
 * Wraps a native filter object in a managed class and lets managed subclasses take over the native
 * object's virtual behaviour. Managed calls go to P/Invoke entry points with the raw pointer kept
 * in swigCPtr, and after each call any pending native error is rethrown as a managed exception. In
 * the other direction, SwigDirectorConnect uses reflection to find which virtual methods a
 * subclass overrides. It wraps each matching SwigDirectorMethod in a delegate and hands all of
 * them to the native object, which can then call back into managed code. Each callback turns raw
 * pointers into wrappers, calls the virtual method and reports managed exceptions to the native
 * side. The same override test also lets forward wrappers such as dxfOutFields pick the explicit
 * native entry point, so base calls from an override do not loop.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Extends the OdDbObject wrapper, which is built over the upcast pointer while this class keeps
/// the pointer it was given; both refer to the same native object and must be released together.
/// </summary>
public class OdDbFilter : OdDbObject {
  /// <summary>
  /// Pointer to the native filter exactly as the constructor received it, before the upcast; every
  /// OdDbFilter entry point gets this one, and Dispose sets it to zero once the object is released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Hidden from editor completion; cPtr must point to a native filter, and cMemoryOwn decides
  /// whether Dispose later deletes that native object or only drops the reference.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbFilter(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the wrapper stays reachable for the garbage
    // collector while a native call that was given the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a filter to native code; a null argument becomes a zero handle, so
  /// native code receives a null pointer instead of this method throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbFilter obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native filter at most once; the lock on this keeps two concurrent callers from
  /// both passing the ownership test and deleting the same object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the native object was already released, so only the base disposal
      // below still runs.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before delete is called, so a second Dispose, even after delete
          // throws, never deletes the same native object again. swigCMemOwn is declared in a base
          // class and set through the constructor's base call, so base.Dispose sees the cleared
          // value too.
          swigCMemOwn = false;
          // Deletion goes through the filter's own entry point with the unconverted pointer, not
          // through the upcast pointer the base class holds.
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbFilter(swigCPtr);
        }
        // After zeroing, getCPtr returns a null handle, so a later call on this wrapper passes a
        // null pointer to native code instead of a pointer to freed memory.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs inside the lock and after this class has dropped its pointer, so the base wrapper is
      // always torn down last.
      base.Dispose(disposing);
    }
  }

    /// <summary>
    /// Hides the base cast and returns the filter wrapper type. The native cast decides whether
    /// pObj really is a filter, and GetRXObject wraps whatever pointer comes back as an OdDbFilter.
    /// </summary>
    public static new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFilter cast (QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFilter ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFilter>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFilter_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Native errors raised during the call are stored instead of being thrown across the
      // boundary; this check turns a stored error into a managed exception before a possibly
      // meaningless result is returned.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the class descriptor of the native filter type itself, needing no instance; isA, by
    /// contrast, reports the runtime class of one particular object.
    /// </summary>
    public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc () {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFilter_desc(), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a subclass overrides isA and calls base.isA, a plain virtual native call would come
    /// back through the director into that same override and loop. The explicit entry point runs
    /// the OdDbFilter implementation directly instead.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA () {
      // For a plain OdDbFilter the reflection test is false and the ordinary virtual entry point
      // runs; for a subclass with its own isA() it is true and the explicit one runs.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFilter_isASwigExplicitOdDbFilter(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFilter_isA(swigCPtr), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Looks up a protocol extension object for protocolClass on the native filter.
    /// swigMethodTypes0 holds a single OdRxClass, so only an override with exactly that parameter
    /// list switches this call to the explicit entry point.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFilter_queryXSwigExplicitOdDbFilter(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFilter_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native filter and returns it wrapped. The new modifier hides the base class's
    /// static factory, so callers get the filter type without a cast.
    /// </summary>
    public new static QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFilter createObject () {
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFilter ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFilter>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFilter_createObject(), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Virtual, so a subclass may override it, and SwigDirectorMethodindexClass lets native code
    /// reach such an override. This body always calls the ordinary native entry point, without the
    /// override test that isA and queryX use.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxClass indexClass () {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFilter_indexClass(swigCPtr), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads this object's exchange-format fields from pFiler. The native result arrives as int and
    /// is cast to OdResult; C# enum casts do not check the value, so any code the native side
    /// returns reaches the caller unchanged.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields (OdDbDxfFiler pFiler) {
      // swigMethodTypes23 holds just OdDbDxfFiler, so only a subclass method with exactly that
      // parameter selects the explicit entry point; an overload with other parameters does not
      // count.
      int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFilter_dxfInFieldsSwigExplicitOdDbFilter(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFilter_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// A subclass override that calls base.dxfOutFields lands here. The override test then routes
    /// to the explicit entry point, so the native write runs once instead of going back through the
    /// director into the override.
    /// </summary>
    public override void dxfOutFields (OdDbDxfFiler pFiler) {
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFilter_dxfOutFieldsSwigExplicitOdDbFilter(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFilter_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      // Needed even without a return value; without it, a native write failure would not surface
      // from this call.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }


  /// <summary>
  /// Asks native code for the class name of the object at ptr, a raw pointer not tied to any
  /// wrapper; being static, it can be called before a wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFilter_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Each delegate type is the native callback signature of one overridable method: native pointers
  /// cross as IntPtr, enums and result codes as int, and strings as UTF-16 through LPWStr. The
  /// number N links SwigDelegateOdDbFilter_N, swigMethodTypesN, swigDelegateN and the Nth connect
  /// argument, so all four must keep the same order.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbFilter_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDbFilter_1();
  public delegate void SwigDelegateOdDbFilter_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdDbFilter_3();
  public delegate bool SwigDelegateOdDbFilter_4();
  public delegate global::System.IntPtr SwigDelegateOdDbFilter_5();
  public delegate void SwigDelegateOdDbFilter_6(global::System.IntPtr pNode);
  public delegate global::System.IntPtr SwigDelegateOdDbFilter_7();
  public delegate uint SwigDelegateOdDbFilter_8(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdDbFilter_9();
  public delegate void SwigDelegateOdDbFilter_10(global::System.IntPtr ownerId);
  public delegate int SwigDelegateOdDbFilter_11(int mode);
  public delegate void SwigDelegateOdDbFilter_12();
  public delegate int SwigDelegateOdDbFilter_13(bool erasing);
  public delegate void SwigDelegateOdDbFilter_14(global::System.IntPtr pNewObject);
  /// <summary>
  /// Overloads such as subSwapIdWith here, erased, getObjectSaveVersion, decomposeForSave and
  /// removeField each get their own delegate type and slot, because the connect call identifies
  /// callbacks only by position.
  /// </summary>
  public delegate void SwigDelegateOdDbFilter_15(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbFilter_16(global::System.IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbFilter_17(global::System.IntPtr otherId);
  public delegate void SwigDelegateOdDbFilter_18(global::System.IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbFilter_19(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbFilter_20(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbFilter_21(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbFilter_22(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbFilter_23(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbFilter_24(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbFilter_25(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbFilter_26(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbFilter_27();
  /// <summary>
  /// The native wide-character argument arrives as a managed string, so the xData override receives
  /// the application name without further conversion.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbFilter_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbFilter_29(global::System.IntPtr pRb);
  public delegate void SwigDelegateOdDbFilter_30(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj);
  public delegate void SwigDelegateOdDbFilter_31(global::System.IntPtr objId);
  public delegate void SwigDelegateOdDbFilter_32(global::System.IntPtr objId);
  public delegate void SwigDelegateOdDbFilter_33(global::System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbFilter_34();
  public delegate void SwigDelegateOdDbFilter_35(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap);
  public delegate void SwigDelegateOdDbFilter_36(global::System.IntPtr pObject, global::System.IntPtr pNewObject);
  public delegate void SwigDelegateOdDbFilter_37(global::System.IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbFilter_38(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbFilter_39(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbFilter_40(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbFilter_41(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbFilter_42(global::System.IntPtr pObject, global::System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbFilter_43(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbFilter_44(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbFilter_45(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbFilter_46(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbFilter_47(global::System.IntPtr objectId);
  public delegate void SwigDelegateOdDbFilter_48(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbFilter_49(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdDbFilter_50(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbFilter_51(global::System.IntPtr pFiler);
  /// <summary>
  /// The two decomposeForSave signatures, without and with a save format, sit in slots 52 and 53;
  /// the returned IntPtr is the handle of the object the override hands back.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbFilter_52(int ver, global::System.IntPtr replaceId, bool exchangeXData);
  public delegate global::System.IntPtr SwigDelegateOdDbFilter_53(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbFilter_54(int format, int version, global::System.IntPtr pAuditInfo);
  public delegate global::System.IntPtr SwigDelegateOdDbFilter_55();
  /// <summary>
  /// setField receives the field name as a managed string and the field as a raw pointer; it
  /// returns an object id handle, which is why its director body uses the lambda form.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbFilter_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField);
  public delegate int SwigDelegateOdDbFilter_57(global::System.IntPtr fieldId);
  public delegate global::System.IntPtr SwigDelegateOdDbFilter_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate global::System.IntPtr SwigDelegateOdDbFilter_59(global::System.IntPtr pClass);
  public delegate int SwigDelegateOdDbFilter_60(global::System.IntPtr pClsid);
  public delegate global::System.IntPtr SwigDelegateOdDbFilter_61();
  /// <summary>
  /// Answers whether the method with this name and exact parameter types is declared by a class
  /// derived from OdDbFilter. It searches instance methods, public or not, on the runtime type.
  /// Example: for class MyFilter : OdDbFilter that overrides dxfOutFields, the method found is
  /// declared by MyFilter and the result is true. For a plain OdDbFilter the declaring type is
  /// OdDbFilter or one of its bases, and IsSubclassOf is false because a type is not its own
  /// subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // base.GetType() is the same call as GetType(): it reports the runtime type, not OdDbFilter,
    // and that is what lets a subclass's overrides be found.
    return base.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDbFilter));
  }

  /// <summary>
  /// Native code calls this when it dispatches queryX to a managed override. The raw class pointer
  /// is wrapped, the virtual queryX runs the override, and the raw handle of the returned object
  /// goes back to native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class descriptor the override reports, so native code sees the class
  /// chosen by the managed subclass.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Each catch hands the managed exception to a native reporting function so that it does not
  /// unwind through the native caller. OdError and the two listed input kinds go to
  /// throw_native_OdError; anything else is reduced to text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      // Exception.ToString includes type name, message and stack trace, and that whole text is
      // what native code receives for an unexpected managed failure.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// The override's enum result crosses to native code as its underlying int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Passes the override's answer straight back to the native caller.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The body sits in a Func lambda so that each catch can end with a throw after reporting; a
  /// value-returning body may not fall off the end of a catch block. On success, the raw handle of
  /// the id stub from the override is returned.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new Func<global::System.IntPtr>(() => {
    try {
      HandleRef tmpRet = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return tmpRet.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
      // Ends this catch so that the lambda has no path without a return or throw after the error
      // has been reported to native code.
      throw _ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
      throw _ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
      throw _ex;
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
      throw _ex;
    }
  }).Invoke();
  }

  /// <summary>
  /// Wraps the native graphics cache pointer with GetRXObject and passes it to the setGsNode
  /// override; exceptions are reported the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object the gsNode override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// vd is wrapped as an OdGiViewportDraw for the override, and the uint flags it returns go back
  /// unchanged; what each bit means is decided on the native side.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Flag result from the override is returned unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Wraps the raw owner id in an OdDbObjectId and calls through this, so the subclass's setOwnerId
  /// receives it.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
    try {
      this.setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// mode is cast to OdDb_OpenMode and the result back to int. Enum casts in C# do not check the
  /// value, so numbers outside the named members pass through unchanged in both directions.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// An exception from the subClose override is reported to native code rather than escaping, so
  /// the native close sequence sees it as a native error.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// erasing is passed through unchanged, and the override's result code becomes the int the native
  /// caller receives.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// The object taking over is wrapped as a general OdDbObject, so an override needing a more
  /// specific type must cast it.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Three subSwapIdWith overloads have their own callbacks. The argument count picks the managed
  /// overload, from id with both swap flags down to id only, and the id pointer is wrapped in an
  /// OdDbObjectId each time.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Two-argument variant, slot 16; only the xdata flag is passed on.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Id-only variant, slot 17.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// A zero pAuditInfo becomes null rather than a wrapper around a null pointer, so an audit
  /// override can test its argument for null.
  /// </summary>
  private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
    try {
      audit(pAuditInfo == global::System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's OdResult to native code as int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Routes a full exchange-format write to the dxfOut override, with its exceptions reported like
  /// the others.
  /// </summary>
  private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Binary-format read; the filer is wrapped as OdDbDwgFiler and the override's result code
  /// returned as int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Binary-format write counterpart of dwgInFields, using the same filer wrapper type.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Calls through this so that the virtual dxfInFields reaches the subclass override. If that
  /// override calls base.dxfInFields, the explicit entry point is chosen there, and control does
  /// not come back here.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
    return (int)this.dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Entry from native code into a dxfOutFields override. A native write goes here, then to the
  /// override, then to the base body, then to the explicit native entry point, and ends there.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
    try {
      this.dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Separate slots 25 and 26 for the R12 read and write, which use the same exchange-format filer
  /// wrapper as the regular field methods.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// R12 write; exceptions from the override are reported like those of the other write callbacks.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// The merge style chosen by the override crosses as int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName is already a managed string here; the raw handle of the result buffer the override
  /// builds is returned.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// The native result buffer pointer is wrapped as OdResBuf before the override reads it.
  /// </summary>
  private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Both native pointers are wrapped, the undo filer as OdDbDwgFiler and pClassObj as OdRxClass,
  /// matching the parameter list in swigMethodTypes30.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Reactor ids arrive as raw pointers and are wrapped in OdDbObjectId before the override sees
  /// them.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Removing a reactor is wrapped the same way as adding one, and its exceptions are reported the
  /// same way too.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// The modified sub-object is wrapped as OdDbObject for the override.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// No arguments to convert; only exception reporting happens around the override call.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      this.xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// idMap arrives packed: director_UnpackData splits it into srcMgdData, wrapped below as the
  /// mapping, and dstMgdData, used later to report a replacement. The override takes the mapping by
  /// ref. Example: if it assigns a new OdDbIdMapping, the handles compared in finally differ and
  /// the update runs; if it only adds pairs to the given mapping, they match and nothing is
  /// updated.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
    global::System.IntPtr srcMgdData, dstMgdData;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out srcMgdData, out dstMgdData);
    OdDbIdMapping mgdParam_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(srcMgdData, false, true);
      // Each catch returns after reporting, but the finally block still runs on every path,
      // including normal completion.
      try   {
    appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref mgdParam_idMap);
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
      return;
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
      return;
      } finally {
        // Read after the override has run, so the handle reflects whatever mapping the ref
        // parameter holds now, not the one first passed in.
        var dstUmgdData = OdDbIdMapping.getCPtr(mgdParam_idMap).Handle;
        if (srcMgdData != dstUmgdData)     {
          // Tells native code, through dstMgdData, which mapping the override put in place of the
          // original.
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(dstMgdData, dstUmgdData);
        }
        // Runs last on every path, so the data unpacked at the start is released even when the
        // override throws; idMap must not be read after this.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
  }

  /// <summary>
  /// Both the source and the new object are wrapped as OdDbObject before the copied override runs.
  /// </summary>
  private void SwigDirectorMethodcopied(global::System.IntPtr pObject, global::System.IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Two erased overloads use slots 37 and 38; this one also passes the erasing flag through.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Single-argument erased, slot 38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// The departing object is wrapped as OdDbObject for the goodbye override.
  /// </summary>
  private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Notification callbacks from here to modifiedGraphics all wrap the object pointer as OdDbObject
  /// and report exceptions in the same way.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Forwards the modified object to the override.
  /// </summary>
  private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Passes both the object and its changed sub-object, each wrapped as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
    try {
      this.subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Forwards the object whose change was undone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Forwards the object whose xdata changed.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Forwards the object that was taken out of the database.
  /// </summary>
  private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Forwards the object that was put back.
  /// </summary>
  private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Unlike the neighbouring notifications, this one carries an id rather than an object pointer
  /// and wraps it in OdDbObjectId.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
    try {
      this.objectClosed(new OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Forwards the object whose graphics changed.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Source is wrapped as the general OdRxObject, as in copyFrom, so an override must check its
  /// actual type itself.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(global::System.IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// The filer is wrapped as OdDbFiler, the base filer type, pMaintVer is given to the override as
  /// its out argument, and the DwgVersion result crosses as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Overload without the maintenance version, slot 51.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver becomes DwgVersion, replaceId an OdDbObjectId and exchangeXData the override's out
  /// argument; the handle of the object the override returns goes back to native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the overload above, with an extra save format cast to OdDb_SaveType first.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Both numbers are cast to enums without checks, and a zero audit pointer becomes null, as in
  /// audit.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, global::System.IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == global::System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the drawable the override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Uses the lambda form for the same reason as the id callback: the OdDbObjectId returned by
  /// setField is turned into its raw handle on success, and each catch ends in a throw.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {
    return new Func<global::System.IntPtr>(() => {
    try {
      HandleRef tmpRet = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
      return tmpRet.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
      throw _ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
      throw _ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
      throw _ex;
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
      throw _ex;
    }
  }).Invoke();
  }

  /// <summary>
  /// Removal by id returns a result code as int; the overload by name below returns an OdDbObjectId
  /// instead.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Removal by name uses the lambda form because it returns an object id handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return new Func<global::System.IntPtr>(() => {
    try {
      HandleRef tmpRet = OdDbObjectId.getCPtr(removeField(fieldName));
      return tmpRet.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
      throw _ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
      throw _ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(_ex);
      throw _ex;
    } catch (global::System.Exception _ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(_ex.ToString());
      throw _ex;
    }
  }).Invoke();
  }

  /// <summary>
  /// The class pointer is wrapped for the override, and the raw handle of the class it returns is
  /// passed back.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// pClsid stays a raw pointer on both sides, matching swigMethodTypes60, which is IntPtr, so the
  /// override receives it without any wrapping.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Native entry into an indexClass override; returns the raw handle of the class it reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodindexClass() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(indexClass()).Handle;
  }

  /// <summary>
  /// Parameter lists used to find exact overrides; entry N belongs to delegate N. An empty array
  /// selects the parameterless overload, and MakeByRefType marks ref or out parameters, as in 35,
  /// 50, 52 and 53, without which GetMethod would not match those overrides.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(OdDb_OpenMode) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDbObjectId), typeof(bool) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(OdDbAuditInfo) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(OdDbDwgFiler) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(OdDbDwgFiler) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(OdResBuf) };
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] {  };
  /// <summary>
  /// The mapping is by reference in the managed signature, so the type must be the by-ref
  /// OdDbIdMapping for GetMethod to find a subclass's appendToOwner.
  /// </summary>
  private static global::System.Type[] swigMethodTypes35 = new global::System.Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes36 = new global::System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes37 = new global::System.Type[] { typeof(OdDbObject), typeof(bool) };
  private static global::System.Type[] swigMethodTypes38 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes39 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes40 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes41 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes42 = new global::System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes43 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes44 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes45 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes46 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes47 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes48 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes49 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(OdDbFiler) };
  private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(string), typeof(OdDbField) };
  private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// IntPtr here matches an override of subGetClassID that takes the raw class id pointer.
  /// </summary>
  private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(global::System.IntPtr) };
  private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] {  };
  /// <summary>
  /// Delegates handed to native code are kept in fields so that they stay reachable; if the garbage
  /// collector reclaimed one while native code still held its function pointer, the next callback
  /// would call into freed memory.
  /// </summary>
  private SwigDelegateOdDbFilter_0 swigDelegate0;
  private SwigDelegateOdDbFilter_1 swigDelegate1;
  private SwigDelegateOdDbFilter_2 swigDelegate2;
  private SwigDelegateOdDbFilter_3 swigDelegate3;
  private SwigDelegateOdDbFilter_4 swigDelegate4;
  private SwigDelegateOdDbFilter_5 swigDelegate5;
  private SwigDelegateOdDbFilter_6 swigDelegate6;
  private SwigDelegateOdDbFilter_7 swigDelegate7;
  private SwigDelegateOdDbFilter_8 swigDelegate8;
  private SwigDelegateOdDbFilter_9 swigDelegate9;
  private SwigDelegateOdDbFilter_10 swigDelegate10;
  private SwigDelegateOdDbFilter_11 swigDelegate11;
  private SwigDelegateOdDbFilter_12 swigDelegate12;
  private SwigDelegateOdDbFilter_13 swigDelegate13;
  private SwigDelegateOdDbFilter_14 swigDelegate14;
  private SwigDelegateOdDbFilter_15 swigDelegate15;
  private SwigDelegateOdDbFilter_16 swigDelegate16;
  private SwigDelegateOdDbFilter_17 swigDelegate17;
  private SwigDelegateOdDbFilter_18 swigDelegate18;
  private SwigDelegateOdDbFilter_19 swigDelegate19;
  private SwigDelegateOdDbFilter_20 swigDelegate20;
  private SwigDelegateOdDbFilter_21 swigDelegate21;
  private SwigDelegateOdDbFilter_22 swigDelegate22;
  private SwigDelegateOdDbFilter_23 swigDelegate23;
  private SwigDelegateOdDbFilter_24 swigDelegate24;
  private SwigDelegateOdDbFilter_25 swigDelegate25;
  private SwigDelegateOdDbFilter_26 swigDelegate26;
  private SwigDelegateOdDbFilter_27 swigDelegate27;
  private SwigDelegateOdDbFilter_28 swigDelegate28;
  private SwigDelegateOdDbFilter_29 swigDelegate29;
  private SwigDelegateOdDbFilter_30 swigDelegate30;
  private SwigDelegateOdDbFilter_31 swigDelegate31;
  private SwigDelegateOdDbFilter_32 swigDelegate32;
  private SwigDelegateOdDbFilter_33 swigDelegate33;
  private SwigDelegateOdDbFilter_34 swigDelegate34;
  private SwigDelegateOdDbFilter_35 swigDelegate35;
  private SwigDelegateOdDbFilter_36 swigDelegate36;
  private SwigDelegateOdDbFilter_37 swigDelegate37;
  private SwigDelegateOdDbFilter_38 swigDelegate38;
  private SwigDelegateOdDbFilter_39 swigDelegate39;
  private SwigDelegateOdDbFilter_40 swigDelegate40;
  private SwigDelegateOdDbFilter_41 swigDelegate41;
  private SwigDelegateOdDbFilter_42 swigDelegate42;
  private SwigDelegateOdDbFilter_43 swigDelegate43;
  private SwigDelegateOdDbFilter_44 swigDelegate44;
  private SwigDelegateOdDbFilter_45 swigDelegate45;
  private SwigDelegateOdDbFilter_46 swigDelegate46;
  private SwigDelegateOdDbFilter_47 swigDelegate47;
  private SwigDelegateOdDbFilter_48 swigDelegate48;
  private SwigDelegateOdDbFilter_49 swigDelegate49;
  private SwigDelegateOdDbFilter_50 swigDelegate50;
  private SwigDelegateOdDbFilter_51 swigDelegate51;
  private SwigDelegateOdDbFilter_52 swigDelegate52;
  private SwigDelegateOdDbFilter_53 swigDelegate53;
  private SwigDelegateOdDbFilter_54 swigDelegate54;
  private SwigDelegateOdDbFilter_55 swigDelegate55;
  private SwigDelegateOdDbFilter_56 swigDelegate56;
  private SwigDelegateOdDbFilter_57 swigDelegate57;
  private SwigDelegateOdDbFilter_58 swigDelegate58;
  private SwigDelegateOdDbFilter_59 swigDelegate59;
  private SwigDelegateOdDbFilter_60 swigDelegate60;
  private SwigDelegateOdDbFilter_61 swigDelegate61;

  private object locker = new object();
  /// <summary>
  /// Builds a delegate only for methods that a subclass overrides. The rest stay null, and null is
  /// what native code receives in those slots, so it has no managed callback for them. Example: a
  /// subclass overriding only dxfOutFields gets swigDelegate24 set and the other 61 left null.
  /// </summary>
  private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDbFilter_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDbFilter_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDbFilter_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDbFilter_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDbFilter_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDbFilter_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDbFilter_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDbFilter_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDbFilter_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDbFilter_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDbFilter_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDbFilter_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDbFilter_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDbFilter_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDbFilter_14(SwigDirectorMethodsubHandOverTo);
      // Overloads are tested with their own parameter arrays, so overriding only the one-argument
      // subSwapIdWith sets swigDelegate17 and leaves 15 and 16 null.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15)) swigDelegate15 = new SwigDelegateOdDbFilter_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16)) swigDelegate16 = new SwigDelegateOdDbFilter_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17)) swigDelegate17 = new SwigDelegateOdDbFilter_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18)) swigDelegate18 = new SwigDelegateOdDbFilter_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19)) swigDelegate19 = new SwigDelegateOdDbFilter_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20)) swigDelegate20 = new SwigDelegateOdDbFilter_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21)) swigDelegate21 = new SwigDelegateOdDbFilter_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) swigDelegate22 = new SwigDelegateOdDbFilter_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23)) swigDelegate23 = new SwigDelegateOdDbFilter_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) swigDelegate24 = new SwigDelegateOdDbFilter_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25)) swigDelegate25 = new SwigDelegateOdDbFilter_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26)) swigDelegate26 = new SwigDelegateOdDbFilter_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27)) swigDelegate27 = new SwigDelegateOdDbFilter_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateOdDbFilter_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29)) swigDelegate29 = new SwigDelegateOdDbFilter_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30)) swigDelegate30 = new SwigDelegateOdDbFilter_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31)) swigDelegate31 = new SwigDelegateOdDbFilter_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32)) swigDelegate32 = new SwigDelegateOdDbFilter_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33)) swigDelegate33 = new SwigDelegateOdDbFilter_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34)) swigDelegate34 = new SwigDelegateOdDbFilter_34(SwigDirectorMethodxmitPropagateModify);
      // Found only if the override's third parameter is declared ref, matching swigMethodTypes35.
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35)) swigDelegate35 = new SwigDelegateOdDbFilter_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36)) swigDelegate36 = new SwigDelegateOdDbFilter_36(SwigDirectorMethodcopied);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37)) swigDelegate37 = new SwigDelegateOdDbFilter_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38)) swigDelegate38 = new SwigDelegateOdDbFilter_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39)) swigDelegate39 = new SwigDelegateOdDbFilter_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40)) swigDelegate40 = new SwigDelegateOdDbFilter_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41)) swigDelegate41 = new SwigDelegateOdDbFilter_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42)) swigDelegate42 = new SwigDelegateOdDbFilter_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43)) swigDelegate43 = new SwigDelegateOdDbFilter_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44)) swigDelegate44 = new SwigDelegateOdDbFilter_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45)) swigDelegate45 = new SwigDelegateOdDbFilter_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46)) swigDelegate46 = new SwigDelegateOdDbFilter_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47)) swigDelegate47 = new SwigDelegateOdDbFilter_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48)) swigDelegate48 = new SwigDelegateOdDbFilter_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49)) swigDelegate49 = new SwigDelegateOdDbFilter_49(SwigDirectorMethodcopyMeFrom);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50)) swigDelegate50 = new SwigDelegateOdDbFilter_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51)) swigDelegate51 = new SwigDelegateOdDbFilter_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52)) swigDelegate52 = new SwigDelegateOdDbFilter_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53)) swigDelegate53 = new SwigDelegateOdDbFilter_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54)) swigDelegate54 = new SwigDelegateOdDbFilter_54(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55)) swigDelegate55 = new SwigDelegateOdDbFilter_55(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes56)) swigDelegate56 = new SwigDelegateOdDbFilter_56(SwigDirectorMethodsetField);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57)) swigDelegate57 = new SwigDelegateOdDbFilter_57(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58)) swigDelegate58 = new SwigDelegateOdDbFilter_58(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59)) swigDelegate59 = new SwigDelegateOdDbFilter_59(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60)) swigDelegate60 = new SwigDelegateOdDbFilter_60(SwigDirectorMethodsubGetClassID);
      if (SwigDerivedClassHasMethod("indexClass", swigMethodTypes61)) swigDelegate61 = new SwigDelegateOdDbFilter_61(SwigDirectorMethodindexClass);
      // Arguments are positional: swapping two would make native code call the wrong managed
      // method with mismatched arguments. The connection uses swigCPtr, so it must happen while
      // that handle is still non-zero.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFilter_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61);
      
  }
}

}
