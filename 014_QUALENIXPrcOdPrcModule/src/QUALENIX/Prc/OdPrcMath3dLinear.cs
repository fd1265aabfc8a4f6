/*
 * Wraps a native 3D linear transform, held as a matrix and a vector of doubles, so C# code can
 * create, read, write, serialize and subclass it. Each wrapper method calls into
 * OdPrcModule_GlobalsPINVOKE through swigCPtr, then rethrows any exception the native side
 * recorded as pending. When a C# subclass overrides a virtual method, the wrapper calls the native
 * base implementation directly instead of the virtual entry point. SwigDirectorConnect gives
 * native code delegates for the overrides, so native calls can reach the C# code. Instances made
 * with the protected constructor own their native object, and Dispose releases it once.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Prc
{
    namespace OdPrcModule
    {

        public class OdPrcMath3dLinear : global::QUALENIX.Prc.OdPrcModule.OdPrcMath3d
        {
            /// <summary>
            /// Pointer to the native object as this class sees it; the base class gets the upcast
            /// pointer instead. It is reset to zero on Dispose.
            /// </summary>
            private HandleRef swigCPtr;

            /// <summary>
            /// These delegate fields keep the callbacks passed to native code referenced for as
            /// long as this wrapper lives. Each is set only when a subclass overrides the matching
            /// method, and is otherwise left null.
            /// </summary>
            private OdPrcMath3dLinear.SwigDelegateOdPrcMath3dLinear_0 swigDelegate0;
            private OdPrcMath3dLinear.SwigDelegateOdPrcMath3dLinear_1 swigDelegate1;
            private OdPrcMath3dLinear.SwigDelegateOdPrcMath3dLinear_2 swigDelegate2;
            private OdPrcMath3dLinear.SwigDelegateOdPrcMath3dLinear_3 swigDelegate3;
            private OdPrcMath3dLinear.SwigDelegateOdPrcMath3dLinear_4 swigDelegate4;
            private OdPrcMath3dLinear.SwigDelegateOdPrcMath3dLinear_5 swigDelegate5;
            private OdPrcMath3dLinear.SwigDelegateOdPrcMath3dLinear_6 swigDelegate6;
    
            private object locker = new object();

            /// <summary>
            /// Wraps an existing native pointer. The base receives the result of
            /// OdPrcMath3dLinear_SWIGUpcast, while swigCPtr keeps the original pointer. cMemoryOwn
            /// decides whether Dispose deletes the native object.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public OdPrcMath3dLinear(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_SWIGUpcast(cPtr), cMemoryOwn) {
              swigCPtr = new HandleRef(this, cPtr);
            }

            /// <summary>
            /// Returns a zero handle for a null wrapper, so native calls get a null pointer instead
            /// of a NullReferenceException.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public static HandleRef getCPtr(OdPrcMath3dLinear obj) {
              return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
            }

            /// <summary>
            /// Runs under lock(this) so concurrent disposal cannot delete the native object twice.
            /// Ownership is cleared before the delete, and the handle is zeroed afterwards, so a
            /// second call skips both steps. base.Dispose runs on every call, even when the handle
            /// is already zero.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                lock(this) {
                    if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                        if (swigCMemOwn) {
                            swigCMemOwn = false;
                            OdPrcModule_GlobalsPINVOKE.delete_OdPrcMath3dLinear(swigCPtr);
                        }
                        swigCPtr = new HandleRef(null, IntPtr.Zero);
                    }
                    base.Dispose(disposing);
                }
            }

            /// <summary>
            /// Creates a new native object that this wrapper owns. The pending-exception check runs
            /// before any director setup, so a failed native constructor throws before delegates
            /// are created. This instance is then passed to
            /// DelegateHolder.OnHoldSwigDirectorDelegates.
            /// </summary>
            protected OdPrcMath3dLinear() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcMath3dLinear(), true) {
              if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
              SwigDirectorConnect();
              QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
              global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();;
            }

            /// <summary>
            /// If a subclass overrides prcType, the explicit variant runs the native base
            /// implementation. Calling the virtual native entry instead would route back through
            /// the director to the C# override; an override calling base.prcType() would then loop
            /// forever. Every virtual wrapper below makes the same choice.
            /// </summary>
            public override uint prcType() {
                uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes5) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_prcTypeSwigExplicitOdPrcMath3dLinear(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_prcType(swigCPtr));
                if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Asks the native side to cast pObj to this type and wraps the returned pointer. A
            /// null pObj is passed as a zero handle through getCPtr.
            /// </summary>
            public static OdPrcMath3dLinear cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
                OdPrcMath3dLinear ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMath3dLinear>(OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
                if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns the native class descriptor for this type; it needs no instance.
            /// </summary>
            public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
                QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_desc(), false, true);
                if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
                QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_isASwigExplicitOdPrcMath3dLinear(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_isA(swigCPtr), false, true);
                if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Passes protocolClass as a native handle; a null argument becomes a zero pointer
            /// through OdRxClass.getCPtr.
            /// </summary>
            public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
                QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_queryXSwigExplicitOdPrcMath3dLinear(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
                if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Uses new to hide the base class's static createObject. It returns a wrapper of this
            /// type around a freshly created native object.
            /// </summary>
            public new static OdPrcMath3dLinear createObject() {
                OdPrcMath3dLinear ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMath3dLinear>(OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_createObject(), true, true);
                if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Writes the object to the compressed filer stream, using the explicit native base
            /// call when a subclass overrides prcOut.
            /// </summary>
            public override void prcOut(OdPrcCompressedFiler pStream) {
              if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_prcOutSwigExplicitOdPrcMath3dLinear(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
              if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Reads the object from the compressed filer stream. It mirrors prcOut, including the
            /// explicit-call choice for subclasses.
            /// </summary>
            public override void prcIn(OdPrcCompressedFiler pStream) {
              if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_prcInSwigExplicitOdPrcMath3dLinear(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
              if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// The matrix wrapper is built with false as its ownership flag, so disposing it does
            /// not free the native matrix it points to.
            /// </summary>
            public QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d mat() {
                QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_mat__SWIG_0(swigCPtr), false);
                if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Sends the array's raw handle to the native setter, which stores the vector part of
            /// the transform.
            /// </summary>
            public void setVect(QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray value) {
                OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_setVect(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray.getCPtr(value).Handle);
                if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Like mat, the returned array wrapper does not own the native memory.
            /// </summary>
            public QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray vect() {
                QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray(OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_vect(swigCPtr), false);
                if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// The resulting point is wrapped with the ownership flag set to true, so the returned
            /// OdGePoint3d is responsible for freeing its native memory.
            /// </summary>
            public override global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d transformPoint(global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ptBase) {
                global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d((SwigDerivedClassHasMethod("transformPoint", swigMethodTypes6) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_transformPointSwigExplicitOdPrcMath3dLinear(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(ptBase)) : OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_transformPoint(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(ptBase))), true);
                if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Queries the native side for the class name of the object at ptr. The pointer is
            /// passed straight through without a wrapper.
            /// </summary>
            protected static string getRealClassName(global::System.IntPtr ptr) {
                string ret = OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_getRealClassName(ptr);
                if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Passes the matrix by HandleRef to the native setter.
            /// </summary>
            public void setmat(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d value) {
                OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_setmat(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(value));
                if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Creates a delegate only for methods that a subclass actually overrides, then
            /// registers all seven slots with the native object in one call. Unset slots are passed
            /// as null. The delegate order here, 0 to 6, must match the parameter order of
            /// OdPrcMath3dLinear_director_connect.
            /// </summary>
            private void SwigDirectorConnect() {
              if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateOdPrcMath3dLinear_0(SwigDirectorMethodqueryX);
              if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateOdPrcMath3dLinear_1(SwigDirectorMethodisA);
              if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateOdPrcMath3dLinear_2(SwigDirectorMethodcopyFrom);
              if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateOdPrcMath3dLinear_3(SwigDirectorMethodprcOut);
              if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateOdPrcMath3dLinear_4(SwigDirectorMethodprcIn);
              if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateOdPrcMath3dLinear_5(SwigDirectorMethodprcType);
              if (SwigDerivedClassHasMethod("transformPoint", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateOdPrcMath3dLinear_6(SwigDirectorMethodtransformPoint);
              OdPrcModule_GlobalsPINVOKE.OdPrcMath3dLinear_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
            }

            /// <summary>
            /// Looks up the instance method with this exact name and parameter list on the runtime
            /// type, whether public or not. It returns true only when the declaring type is a
            /// strict subclass. For a plain OdPrcMath3dLinear, prcType is declared on
            /// OdPrcMath3dLinear itself, so the result is false. For a subclass that overrides
            /// prcType, the declaring type is the subclass, so the result is true.
            /// </summary>
            private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
              global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
              bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcMath3dLinear));
              return hasDerivedMethod;
            }

            /// <summary>
            /// Callback from native code: wraps the incoming class pointer, calls the C# queryX
            /// override, and returns the result's raw handle. A null result becomes a zero pointer.
            /// </summary>
            private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
              return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
            }

            /// <summary>
            /// Returns the handle of the descriptor produced by the C# isA override.
            /// </summary>
            private IntPtr SwigDirectorMethodisA() {
              return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
            }

            /// <summary>
            /// copyFrom has no wrapper in this class but is still wired as a director slot. Each
            /// catch passes the managed exception back to the native side instead of letting it
            /// cross the native boundary. The typed catches come first, so OdError subtypes keep
            /// their error details, and any other exception is sent as its ToString text.
            /// </summary>
            private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
              try {
                copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
              }
              catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                                        OdPrcModule_Globals.throw_native_OdError(e);
                              }
              catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                                        OdPrcModule_Globals.throw_native_OdError(e);
                              }
              catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                                        OdPrcModule_Globals.throw_native_OdError(e);
                              }
              catch (System.Exception e) {
                  OdPrcModule_Globals.throw_native_exception_string(e.ToString());
              }
            }

            /// <summary>
            /// Wraps the native stream pointer and calls the C# prcOut override. Exceptions are
            /// forwarded to native code in the same way as copyFrom.
            /// </summary>
            private void SwigDirectorMethodprcOut(IntPtr pStream) {
              try {
                prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
              }
              catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                                        OdPrcModule_Globals.throw_native_OdError(e);
                              }
              catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                                        OdPrcModule_Globals.throw_native_OdError(e);
                              }
              catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                                        OdPrcModule_Globals.throw_native_OdError(e);
                              }
              catch (System.Exception e) {
                  OdPrcModule_Globals.throw_native_exception_string(e.ToString());
              }
            }

            /// <summary>
            /// Wraps the native stream pointer and calls the C# prcIn override, with the same
            /// exception forwarding as prcOut.
            /// </summary>
            private void SwigDirectorMethodprcIn(IntPtr pStream) {
              try {
                prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
              }
              catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                                        OdPrcModule_Globals.throw_native_OdError(e);
                              }
              catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                                        OdPrcModule_Globals.throw_native_OdError(e);
                              }
              catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                                        OdPrcModule_Globals.throw_native_OdError(e);
                              }
              catch (System.Exception e) {
                  OdPrcModule_Globals.throw_native_exception_string(e.ToString());
              }
            }

            /// <summary>
            /// Returns the value from the C# prcType override straight to native code.
            /// </summary>
            private uint SwigDirectorMethodprcType() {
              return prcType();
            }

            /// <summary>
            /// The lambda lets every catch branch end in a throw, which satisfies the IntPtr return
            /// requirement after the exception has been forwarded to native code. The input point
            /// is wrapped without ownership, so the wrapper does not free the caller's native
            /// point.
            /// </summary>
            private IntPtr SwigDirectorMethodtransformPoint(IntPtr ptBase) {
              return (new System.Func<IntPtr>(() => { try {
                    HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(transformPoint(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(ptBase, false)));
                    return ret.Handle; 
                              } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                                        OdPrcModule_Globals.throw_native_OdError(e);
                                        throw e;
                              } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                                        OdPrcModule_Globals.throw_native_OdError(e);
                                        throw e;
                              } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                                        OdPrcModule_Globals.throw_native_OdError(e);
                                        throw e;
                              } catch (System.Exception e) {
                                    OdPrcModule_Globals.throw_native_exception_string(e.ToString()); throw e; } }))();
            }

            // Type declarations for class overrides
            private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
            /// <summary>
            /// Each array gives the exact parameter list that SwigDerivedClassHasMethod matches
            /// against. Its index matches the delegate and field with the same number. Two methods
            /// can share a name, so the parameter types are what identify an override.
            /// </summary>
            private static Type[] swigMethodTypes1 = new Type[] {  };
            private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
            private static Type[] swigMethodTypes3 = new Type[] { typeof(OdPrcCompressedFiler) };
            private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };
            private static Type[] swigMethodTypes5 = new Type[] {  };
            private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d) };

            /// <summary>
            /// The delegate signatures mirror the native callbacks, with every object passed as a
            /// raw IntPtr. Slots 3 and 4 have identical shapes but stay distinct types, one for
            /// prcOut and one for prcIn.
            /// </summary>
            public delegate IntPtr SwigDelegateOdPrcMath3dLinear_0(IntPtr protocolClass); 
            public delegate IntPtr SwigDelegateOdPrcMath3dLinear_1(); 
            public delegate void SwigDelegateOdPrcMath3dLinear_2(IntPtr pSource); 
            public delegate void SwigDelegateOdPrcMath3dLinear_3(IntPtr pStream); 
            public delegate void SwigDelegateOdPrcMath3dLinear_4(IntPtr pStream); 
            public delegate uint SwigDelegateOdPrcMath3dLinear_5(); 
            public delegate IntPtr SwigDelegateOdPrcMath3dLinear_6(IntPtr ptBase); 
        }
    
    } // OdPrcModule
} // QUALENIX.Prc
