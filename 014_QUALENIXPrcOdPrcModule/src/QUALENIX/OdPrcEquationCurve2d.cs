/*
 * Wraps a native two-dimensional curve whose x and y coordinates come from two OdPrcMath1d
 * functions, and exposes it to .NET through P/Invoke entry points in OdPrcModule_GlobalsPINVOKE.
 * Each call passes swigCPtr to a native function, then checks SWIGPendingException and rethrows
 * any exception the native side recorded before returning the converted result. For virtual
 * members, SwigDerivedClassHasMethod uses reflection to decide whether a .NET subclass overrides
 * the method, and picks the native entry point to call on that basis. The protected constructor
 * builds a new native object and registers delegates so native code can call back into those
 * overrides. Dispose deletes the native object only while this wrapper owns it.
 */
namespace QUALENIX {
    namespace Prc {
        namespace OdPrcModule {
            
            using System;
            using System.Runtime.InteropServices;
            
            public class OdPrcEquationCurve2d : OdPrcCurve2d {
                /// <summary>
                /// Native pointer typed as this class; the base class gets its own upcast copy.
                /// HandleRef keeps this wrapper reachable for the length of each P/Invoke call that
                /// receives it.
                /// </summary>
                private HandleRef swigCPtr;
                
                /// <summary>
                /// The base class receives the pointer converted by
                /// OdPrcEquationCurve2d_SWIGUpcast, while this class stores cPtr unchanged.
                /// cMemoryOwn decides whether Dispose later deletes the native object.
                /// </summary>
                [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                public OdPrcEquationCurve2d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcEquationCurve2d_SWIGUpcast(cPtr), cMemoryOwn) {
                    swigCPtr = new HandleRef(this, cPtr);
                }
                
                /// <summary>
                /// A null wrapper maps to a zero handle, so native code receives a null pointer
                /// instead of a NullReferenceException being raised here.
                /// </summary>
                [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                public static HandleRef getCPtr(OdPrcEquationCurve2d obj) {
                    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
                }
                
                /// <summary>
                /// Runs under a lock on this instance so two threads cannot both delete the native
                /// object. swigCMemOwn is cleared before the delete call, and the handle is zeroed
                /// whether or not the object was owned. A second call therefore finds a zero handle
                /// and skips straight to base.Dispose. Example: a wrapper built with cMemoryOwn
                /// false skips the delete, but its handle is still zeroed.
                /// </summary>
                protected override void Dispose(bool disposing) {
                    lock(this) {
                        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                            if (swigCMemOwn) {
                                swigCMemOwn = false;
                                OdPrcModule_GlobalsPINVOKE.delete_OdPrcEquationCurve2d(swigCPtr);
                            }
                            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
                        }
                        base.Dispose(disposing);
                    }
                }
                
                /// <summary>
                /// Asks the native side to cast pObj to this type and wraps whatever pointer comes
                /// back. A native error is rethrown as a .NET exception rather than returned.
                /// </summary>
                public static OdPrcEquationCurve2d cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
                    OdPrcEquationCurve2d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcEquationCurve2d>(OdPrcModule_GlobalsPINVOKE.OdPrcEquationCurve2d_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
                    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }
                
                /// <summary>
                /// Static and marked new, so it hides the base class descriptor and returns the
                /// class descriptor for this type without needing an instance.
                /// </summary>
                public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
                    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcEquationCurve2d_desc(), false, true);
                    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }
                
                /// <summary>
                /// The reflection check runs on every call. If a subclass declares its own isA, the
                /// explicit OdPrcEquationCurve2d entry point is used; otherwise the ordinary isA
                /// entry point is used.
                /// </summary>
                public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
                    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcEquationCurve2d_isASwigExplicitOdPrcEquationCurve2d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcEquationCurve2d_isA(swigCPtr)), false, true);
                    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }
                
                /// <summary>
                /// Passes protocolClass as a native pointer and chooses the entry point with the
                /// same subclass check as isA.
                /// </summary>
                public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcEquationCurve2d_queryXSwigExplicitOdPrcEquationCurve2d(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcEquationCurve2d_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
                    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }
                
                /// <summary>
                /// Creates a native instance through the native factory rather than through the
                /// protected constructor, so no director delegates are connected for the returned
                /// wrapper.
                /// </summary>
                public static OdPrcEquationCurve2d createObject() {
                    OdPrcEquationCurve2d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcEquationCurve2d>(OdPrcModule_GlobalsPINVOKE.OdPrcEquationCurve2d_createObject(), true, true);
                    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }
                
                
                /// <summary>
                /// Serializes the curve through the compressed filer, choosing the native entry
                /// point by whether a subclass overrides prcOut.
                /// </summary>
                public override void prcOut(OdPrcCompressedFiler pStream) {
                    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcEquationCurve2d_prcOutSwigExplicitOdPrcEquationCurve2d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
                    else OdPrcModule_GlobalsPINVOKE.OdPrcEquationCurve2d_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
                    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                }
                
                /// <summary>
                /// Reads the curve back from the filer, mirroring prcOut, with the entry point
                /// chosen by whether prcIn is overridden.
                /// </summary>
                public override void prcIn(OdPrcCompressedFiler pStream) {
                    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcEquationCurve2d_prcInSwigExplicitOdPrcEquationCurve2d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
                    else OdPrcModule_GlobalsPINVOKE.OdPrcEquationCurve2d_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
                    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                }
                
                /// <summary>
                /// The native status arrives as an int and is cast to OdResult unchanged. Callers
                /// have to inspect the result themselves, because only pending native exceptions
                /// are thrown here.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult setFunctionX(OdPrcMath1d value) {
                    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcEquationCurve2d_setFunctionX(swigCPtr, OdPrcMath1d.getCPtr(value));
                    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
                }
                
                /// <summary>
                /// Returns a new wrapper around the native x function each time it is called.
                /// </summary>
                public OdPrcMath1d functionX() {
                    OdPrcMath1d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMath1d>(OdPrcModule_GlobalsPINVOKE.OdPrcEquationCurve2d_functionX(swigCPtr), true, true);
                    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }
                
                /// <summary>
                /// Same pattern as setFunctionX, but sets the function that supplies the y
                /// coordinate.
                /// </summary>
                public QUALENIX.Kernel.TD_RootIntegrated.OdResult setFunctionY(OdPrcMath1d value) {
                    int ret = OdPrcModule_GlobalsPINVOKE.OdPrcEquationCurve2d_setFunctionY(swigCPtr, OdPrcMath1d.getCPtr(value));
                    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
                }
                
                public OdPrcMath1d functionY() {
                    OdPrcMath1d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMath1d>(OdPrcModule_GlobalsPINVOKE.OdPrcEquationCurve2d_functionY(swigCPtr), true, true);
                    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }
                
                /// <summary>
                /// Static and marked new, hiding the base version. It takes a raw pointer, so it
                /// can run before any wrapper exists for that pointer.
                /// </summary>
                protected static new string getRealClassName(global::System.IntPtr ptr) {
                    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcEquationCurve2d_getRealClassName(ptr);
                    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }
                
                private object locker = new object();
                
                /// <summary>
                /// Callback signatures for the native side. Numbers 0 to 6 line up with
                /// swigMethodTypes0 to 6 and with the argument order of
                /// OdPrcEquationCurve2d_director_connect.
                /// </summary>
                public delegate global::System.IntPtr SwigDelegateOdPrcEquationCurve2d_0(global::System.IntPtr protocolClass);
                public delegate global::System.IntPtr SwigDelegateOdPrcEquationCurve2d_1();
                public delegate void SwigDelegateOdPrcEquationCurve2d_2(global::System.IntPtr pSource);
                public delegate void SwigDelegateOdPrcEquationCurve2d_3(global::System.IntPtr pStream);
                public delegate void SwigDelegateOdPrcEquationCurve2d_4(global::System.IntPtr pStream);
                public delegate bool SwigDelegateOdPrcEquationCurve2d_5();
                public delegate uint SwigDelegateOdPrcEquationCurve2d_6();
                /// <summary>
                /// Delegates are kept in fields so they stay reachable as long as this wrapper does
                /// while native code holds them as callbacks.
                /// </summary>
                private SwigDelegateOdPrcEquationCurve2d_0 swigDelegate0;
                private SwigDelegateOdPrcEquationCurve2d_1 swigDelegate1;
                private SwigDelegateOdPrcEquationCurve2d_2 swigDelegate2;
                private SwigDelegateOdPrcEquationCurve2d_3 swigDelegate3;
                private SwigDelegateOdPrcEquationCurve2d_4 swigDelegate4;
                private SwigDelegateOdPrcEquationCurve2d_5 swigDelegate5;
                private SwigDelegateOdPrcEquationCurve2d_6 swigDelegate6;
                
                /// <summary>
                /// Order matters here. The native object is created first, then pending errors are
                /// checked, and only then are director delegates connected and handed to
                /// DelegateHolder. Connecting earlier would pass a handle that may not be valid.
                /// </summary>
                protected OdPrcEquationCurve2d() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcEquationCurve2d(), true) {
                    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    SwigDirectorConnect();
                    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
                    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
                }
                
                
                /// <summary>
                /// Creates a delegate only for methods that a subclass actually overrides; the rest
                /// stay null when passed to director_connect. Example: a subclass that overrides
                /// only prcType sets swigDelegate6 and leaves the other six null.
                /// </summary>
                private void SwigDirectorConnect() {
                    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                    swigDelegate0 = new SwigDelegateOdPrcEquationCurve2d_0(SwigDirectorMethodqueryX);
                    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                    swigDelegate1 = new SwigDelegateOdPrcEquationCurve2d_1(SwigDirectorMethodisA);
                    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                    swigDelegate2 = new SwigDelegateOdPrcEquationCurve2d_2(SwigDirectorMethodcopyFrom);
                    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
                    swigDelegate3 = new SwigDelegateOdPrcEquationCurve2d_3(SwigDirectorMethodprcOut);
                    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
                    swigDelegate4 = new SwigDelegateOdPrcEquationCurve2d_4(SwigDirectorMethodprcIn);
                    if (SwigDerivedClassHasMethod("is3d", swigMethodTypes5))
                    swigDelegate5 = new SwigDelegateOdPrcEquationCurve2d_5(SwigDirectorMethodis3d);
                    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes6))
                    swigDelegate6 = new SwigDelegateOdPrcEquationCurve2d_6(SwigDirectorMethodprcType);
                    OdPrcModule_GlobalsPINVOKE.OdPrcEquationCurve2d_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
                }
                
                /// <summary>
                /// Looks up the method by name with the exact parameter types from swigMethodTypes,
                /// including non-public ones. The check is true only when the most-derived
                /// declaration lies in a subclass. For a plain OdPrcEquationCurve2d the declaring
                /// type is this class itself, and IsSubclassOf returns false, because a type is not
                /// a subclass of itself.
                /// </summary>
                private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
                    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
                            System.Type declaringType = methodInfo.DeclaringType;
                            return declaringType.IsSubclassOf(typeof(OdPrcEquationCurve2d));
                }
                
                /// <summary>
                /// Called from native code. It wraps the incoming class pointer, runs the .NET
                /// queryX override, and hands back the raw handle of the result.
                /// </summary>
                private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
                      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
                }

                /// <summary>
                /// Called from native code; returns the raw handle of the descriptor produced by
                /// the .NET isA override.
                /// </summary>
                private global::System.IntPtr SwigDirectorMethodisA() {
                      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
                }

                /// <summary>
                /// Exceptions must not escape into the native caller. OdEdEmptyInput,
                /// OdEdOtherInput and OdError are forwarded through throw_native_OdError, and any
                /// other exception is forwarded as its ToString text.
                /// </summary>
                private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
                      try {
                        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
                      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                      } catch (System.Exception e) {
                        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString()); }

                }

                /// <summary>
                /// Same exception translation as the copyFrom callback, applied to a prcOut
                /// override invoked from native code.
                /// </summary>
                private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
                      try {
                        prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Prc.OdPrcModule.OdPrcCompressedFiler>(pStream, false, false));
                      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                      } catch (System.Exception e) {
                        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString()); }

                }

                /// <summary>
                /// Same exception translation as the copyFrom callback, applied to a prcIn override
                /// invoked from native code.
                /// </summary>
                private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
                      try {
                        prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Prc.OdPrcModule.OdPrcCompressedFiler>(pStream, false, false));
                      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                      } catch (System.Exception e) {
                        QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString()); }

                }

                /// <summary>
                /// Unlike copyFrom, prcOut and prcIn, this callback has no exception translation;
                /// whatever is3d throws propagates as is.
                /// </summary>
                private bool SwigDirectorMethodis3d() {
                    return is3d();
                }

                /// <summary>
                /// Like is3d, this callback forwards the override's result without any exception
                /// translation.
                /// </summary>
                private uint SwigDirectorMethodprcType() {
                    return prcType();
                }

                /// <summary>
                /// Declared virtual here rather than overridden, so subclasses can supply their own
                /// type code. When one does, the explicit OdPrcEquationCurve2d entry point is
                /// called.
                /// </summary>
                public virtual uint prcType() {
                    uint ret = SwigDerivedClassHasMethod("prcType", swigMethodTypes6) ? OdPrcModule_GlobalsPINVOKE.OdPrcEquationCurve2d_prcTypeSwigExplicitOdPrcEquationCurve2d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcEquationCurve2d_prcType(swigCPtr);
                    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }
                
                /// <summary>
                /// Parameter type lists used for reflection lookups, indexed the same way as the
                /// delegates. The empty arrays select the parameterless isA, is3d and prcType
                /// overloads.
                /// </summary>
                private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
                private static Type[] swigMethodTypes1 = new Type[]{  };
                private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
                private static Type[] swigMethodTypes3 = new Type[]{ typeof(OdPrcCompressedFiler) };
                private static Type[] swigMethodTypes4 = new Type[]{ typeof(OdPrcCompressedFiler) };
                private static Type[] swigMethodTypes5 = new Type[]{  };
                private static Type[] swigMethodTypes6 = new Type[]{  };
            }
            
        }
        
    }
    
}
