/*
 * Wraps a native file-structure tree in a managed class, so managed code can read its part
 * definitions, product occurrences, internal data and user data, and can serialize it through a
 * compressed filer. Each public call passes the native pointer in swigCPtr to an imported function
 * and then rethrows any exception the native side left pending. When a managed subclass is built
 * through the protected constructor, reflection finds which virtual methods the subclass
 * overrides, and a delegate is handed to the native object for each of those. Native calls to
 * those virtuals then run the managed overrides. Dispose deletes the native object only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using OdPrcModule_Globals = QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals;
using OdRxObject = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject;
using Helpers = QUALENIX.Kernel.TD_RootIntegrated.Helpers;

namespace QUALENIX.Prc.OdPrcModule {
using System;
using System.Runtime.InteropServices;

public class OdPrcFileStructureTree : OdPrcBase {
  /// <summary>
  /// Pointer to this class's own native object. The base class receives the upcast form of the same
  /// pointer instead. It is set to a zero handle on Dispose, so later calls pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Signatures the native object calls back through. Objects and filers cross as raw IntPtr and
  /// are rewrapped on the managed side. The numeric suffix matches the swigDelegateN field and the
  /// swigMethodTypesN array.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdPrcFileStructureTree_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateOdPrcFileStructureTree_1();
  public delegate void SwigDelegateOdPrcFileStructureTree_2(System.IntPtr pSource);
  public delegate int SwigDelegateOdPrcFileStructureTree_3();
  public delegate bool SwigDelegateOdPrcFileStructureTree_4();
  public delegate System.IntPtr SwigDelegateOdPrcFileStructureTree_5();
  public delegate void SwigDelegateOdPrcFileStructureTree_6(System.IntPtr pGsNode);
  public delegate System.IntPtr SwigDelegateOdPrcFileStructureTree_7();
  public delegate uint SwigDelegateOdPrcFileStructureTree_8(System.IntPtr traits);
  public delegate bool SwigDelegateOdPrcFileStructureTree_9(System.IntPtr wd);
  public delegate void SwigDelegateOdPrcFileStructureTree_10(System.IntPtr vd);
  public delegate uint SwigDelegateOdPrcFileStructureTree_11(System.IntPtr vd);
  public delegate uint SwigDelegateOdPrcFileStructureTree_12();
  public delegate void SwigDelegateOdPrcFileStructureTree_13(System.IntPtr pStream);
  public delegate void SwigDelegateOdPrcFileStructureTree_14(System.IntPtr pStream);
  public delegate uint SwigDelegateOdPrcFileStructureTree_15();
  
  /// <summary>
  /// One field per callback. A field stays null unless the matching method is overridden. Holding
  /// the delegates in fields keeps them reachable as long as this wrapper is, which matters because
  /// the native side keeps function pointers made from them.
  /// </summary>
  private SwigDelegateOdPrcFileStructureTree_0 swigDelegate0;
  private SwigDelegateOdPrcFileStructureTree_1 swigDelegate1;
  private SwigDelegateOdPrcFileStructureTree_2 swigDelegate2;
  private SwigDelegateOdPrcFileStructureTree_3 swigDelegate3;
  private SwigDelegateOdPrcFileStructureTree_4 swigDelegate4;
  private SwigDelegateOdPrcFileStructureTree_5 swigDelegate5;
  private SwigDelegateOdPrcFileStructureTree_6 swigDelegate6;
  private SwigDelegateOdPrcFileStructureTree_7 swigDelegate7;
  private SwigDelegateOdPrcFileStructureTree_8 swigDelegate8;
  private SwigDelegateOdPrcFileStructureTree_9 swigDelegate9;
  private SwigDelegateOdPrcFileStructureTree_10 swigDelegate10;
  private SwigDelegateOdPrcFileStructureTree_11 swigDelegate11;
  private SwigDelegateOdPrcFileStructureTree_12 swigDelegate12;
  private SwigDelegateOdPrcFileStructureTree_13 swigDelegate13;
  private SwigDelegateOdPrcFileStructureTree_14 swigDelegate14;
  private SwigDelegateOdPrcFileStructureTree_15 swigDelegate15;
  private object locker = new object();

  /// <summary>
  /// The base receives the pointer converted by OdPrcFileStructureTree_SWIGUpcast, while swigCPtr
  /// keeps the unconverted one. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcFileStructureTree(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTree_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcFileStructureTree obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, and the handle is zeroed whether or
  /// not it was owned, so a second Dispose skips straight to base.Dispose. Locking on the instance
  /// keeps two concurrent Dispose calls from both reaching delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcFileStructureTree(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Only subclasses can use this constructor. The chained constructor creates an owned native
  /// object and sets swigCPtr. A pending native exception is checked before SwigDirectorConnect,
  /// which needs swigCPtr already set. After that, the instance is registered with DelegateHolder
  /// and MemoryManager.GetMemoryManager().GetCurrentTransaction() is called.
  /// </summary>
  protected OdPrcFileStructureTree()
        : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcFileStructureTree(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcFileStructureTree>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }
  
  
  /// <summary>
  /// When a subclass overrides prcType, the explicit entry point is used, so that the subclass's
  /// base.prcType() reaches the native base implementation. The plain entry point would be
  /// redirected back into the managed override through swigDelegate15. Without an override, the
  /// plain native call is made.
  /// </summary>
  public override uint prcType() {
    uint ret = SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTree_prcTypeSwigExplicitOdPrcFileStructureTree(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTree_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// pObj's native pointer, or zero when pObj is null, goes to the native cast. The returned
  /// pointer is wrapped as this type.
  /// </summary>
  public static OdPrcFileStructureTree cast(OdRxObject pObj) {
    OdPrcFileStructureTree ret = Helpers.GetRXObject<OdPrcFileStructureTree>(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTree_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Static, so it needs no instance. It returns the class descriptor, while isA asks a particular
  /// object for its own.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTree_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Uses the same explicit-versus-plain dispatch as prcType, keyed on an isA override with no
  /// parameters.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTree_isASwigExplicitOdPrcFileStructureTree(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTree_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// A null protocolClass is passed as a zero handle. The override check looks for queryX taking
  /// exactly one OdRxClass.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTree_queryXSwigExplicitOdPrcFileStructureTree(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTree_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  

	/// <summary>
	/// The native object is created directly and wrapped, so no reflection check or callback
	/// connection runs. The result is always typed as this class and never as a managed subclass.
	/// </summary>
	public static OdPrcFileStructureTree createObject() {
	    OdPrcFileStructureTree ret = Helpers.GetRXObject<OdPrcFileStructureTree>(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTree_createObject(), true, true);
	    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}
  

  /// <summary>
  /// Writes the tree through the filer. The choice between the explicit and the plain entry point
  /// follows the same override check as prcType. The pending-exception check runs after either
  /// branch.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTree_prcOutSwigExplicitOdPrcFileStructureTree(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTree_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  

  /// <summary>
  /// Reading mirrors prcOut: an override of prcIn(OdPrcCompressedFiler) selects the explicit entry
  /// point.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTree_prcInSwigExplicitOdPrcFileStructureTree(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else
      OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTree_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// The array wrapper is constructed with false, which in this class's own constructor pattern
  /// marks the native memory as not owned by the wrapper.
  /// </summary>
  public OdPrcObjectIdArray partDefinition() {
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTree_partDefinition__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Returns the tree's product-occurrence array, wrapped through Helpers.GetObject rather than a
  /// constructor.
  /// </summary>
  public OdPrcProductOccurrencePtrArray productOccurrence() {
    OdPrcProductOccurrencePtrArray ret = Helpers.GetObject<OdPrcProductOccurrencePtrArray>(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTree_productOccurrence(swigCPtr), false, false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public OdPrcFileStructureInternalData internalData() {
    OdPrcFileStructureInternalData ret = Helpers.GetRXObject<OdPrcFileStructureInternalData>(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTree_internalData__SWIG_0(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public OdPrcUserData userData() {
    OdPrcUserData ret = new OdPrcUserData(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTree_userData__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// The native call may replace the tree pointer it is given. If it hands back the same pointer P,
  /// fsTree keeps its existing wrapper. If it hands back a different pointer Q, a new wrapper
  /// around Q replaces fsTree. If it hands back zero, fsTree becomes null. A null fsTree goes in as
  /// zero. The finally block applies this even when a pending native exception is being thrown, so
  /// the caller's variable still matches the native result.
  /// </summary>
  public static void updateProductOccurrenceArray(ref OdPrcFileStructureTree fsTree) {
    IntPtr fsTree_swigCPtr = fsTree == null ? System.IntPtr.Zero : OdPrcFileStructureTree.getCPtr(fsTree).Handle;
    IntPtr tmpfsTree = fsTree_swigCPtr;
    try {
      OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTree_updateProductOccurrenceArray(ref fsTree_swigCPtr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      if (fsTree_swigCPtr == System.IntPtr.Zero)
        fsTree = null;
      if (fsTree_swigCPtr != tmpfsTree) {
        fsTree = Helpers.GetRXObject<OdPrcFileStructureTree>(fsTree_swigCPtr, true, true);
      }
    }
  }
  
  /// <summary>
  /// Static and protected. It takes a raw native pointer, so it works before any wrapper exists for
  /// that pointer.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTree_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A delegate is created only for the methods the runtime type overrides. All sixteen slots are
  /// then passed in fixed index order, and non-overridden slots go across as null. Reordering the
  /// arguments would attach callbacks to the wrong native methods.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcFileStructureTree_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcFileStructureTree_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcFileStructureTree_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcFileStructureTree_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcFileStructureTree_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcFileStructureTree_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcFileStructureTree_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcFileStructureTree_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcFileStructureTree_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcFileStructureTree_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcFileStructureTree_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcFileStructureTree_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcFileStructureTree_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcFileStructureTree_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcFileStructureTree_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcFileStructureTree_15(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTree_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Looks up methodName with exactly the given parameter types on the runtime type, public or not.
  /// It returns true only when the method found is declared in a class derived from this one. For a
  /// plain OdPrcFileStructureTree, prcType is declared here, and IsSubclassOf is false for a type
  /// compared with itself. For a subclass that overrides prcOut, DeclaringType is that subclass, so
  /// the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcFileStructureTree));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. The incoming class pointer is wrapped, the managed queryX runs, and
  /// the result's handle is returned. A null result becomes a zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(this.queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions from the override are turned into native errors here. OdEdEmptyInput,
  /// OdEdOtherInput and OdError each go to throw_native_OdError. Any other exception is passed on
  /// as its ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
  /// The enum from drawableType is cast to int to match the delegate's int return.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// The value-returning body is written as an invoked lambda. After each error conversion a throw
  /// follows, so every path of the lambda ends in a return or a throw. That rethrow is reached only
  /// if the conversion call returns.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        OdPrcModule_Globals.throw_native_OdError(e);
        throw;
      } catch (Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }).Invoke();
  }

  /// <summary>
  /// The graphics cache pointer is wrapped before the override runs. Exceptions are converted the
  /// same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// A null cache from gsNode becomes a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native traits pointer and returns the override's flag value unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    return this.subSetAttributes(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  /// <summary>
  /// Wraps the native world-draw pointer and returns the override's bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
    return this.subWorldDraw(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd, false, false));
  }

  /// <summary>
  /// Exceptions are converted the same way as in copyFrom, since this callback returns nothing to
  /// the native caller.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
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
  /// Uses the same viewport-draw wrapping as subViewportDraw, but returns the override's flags
  /// without converting exceptions.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Native code calls this when writing a tree whose subclass overrides prcOut. The filer pointer
  /// is wrapped, and exceptions become native errors as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      this.prcOut(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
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
  /// Native code calls this when reading a tree whose subclass overrides prcIn. The wrapping and
  /// exception handling match SwigDirectorMethodprcOut.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      this.prcIn(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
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
  /// Returns the managed override's type value straight to the native caller.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return this.prcType();
  }

  /// <summary>
  /// Parameter type lists for the override checks, indexed like the delegates. Each list must equal
  /// the exact signature of the method it probes. An empty array selects the parameterless
  /// overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  /// <summary>
  /// Shares its parameter type with swigMethodTypes10, but it is looked up under the name
  /// subViewportDrawLogicalFlags.
  /// </summary>
  private static Type[] swigMethodTypes11 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes12 = new Type[]{};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdPrcCompressedFiler)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(OdPrcCompressedFiler)};
  private static Type[] swigMethodTypes15 = new Type[]{};
}

}
