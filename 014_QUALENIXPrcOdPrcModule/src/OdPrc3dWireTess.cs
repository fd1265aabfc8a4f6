/*
 * Wraps a native PRC wire-tessellation object so .NET code can call it and subclass it. Every
 * wrapper forwards to a native function with the stored pointer. After each call it checks for a
 * pending native exception and throws it in .NET. Accessors return array wrappers over the
 * coordinates, wire indexes and RGBA colours, and flags mark segment colouring and whether the
 * data is calculated. A protected constructor lets a .NET subclass override queryX, isA, copyFrom,
 * prcOut, prcIn and prcType. Reflection finds which of these the subclass overrides, and delegates
 * for them are handed to the native object so native virtual calls reach the .NET overrides.
 */
namespace QUALENIX.Prc.OdPrcModule
{
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.ComponentModel;

    public class OdPrc3dWireTess : OdPrcBaseTessData
    {
        /// <summary>
        /// Native pointer passed as the first argument of every instance call; Dispose resets it to
        /// zero.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Callback delegates for the native side, one per overridable method in swigMethodTypes
        /// order. A field stays null when the subclass does not override that method. Keeping them
        /// referenced from this object stops the garbage collector from freeing delegates whose
        /// function pointers native code still holds.
        /// </summary>
        private SwigDelegateOdPrc3dWireTess_0 swigDelegate0;
        private SwigDelegateOdPrc3dWireTess_1 swigDelegate1;
        private SwigDelegateOdPrc3dWireTess_2 swigDelegate2;
        private SwigDelegateOdPrc3dWireTess_3 swigDelegate3;
        private SwigDelegateOdPrc3dWireTess_4 swigDelegate4;
        private SwigDelegateOdPrc3dWireTess_5 swigDelegate5;
        private object locker = new object();

        /// <summary>
        /// Wraps an existing native object. The base class receives the upcast pointer and this
        /// class keeps the original one. cMemoryOwn decides whether Dispose deletes the native
        /// object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdPrc3dWireTess(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so passing null to a native call sends a null
        /// pointer instead of throwing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdPrc3dWireTess obj)
        {
            return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Runs under a lock on this instance so two threads cannot delete the same native object.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock(this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    // The ownership flag is cleared before the delete, so a repeated Dispose skips
                    // the delete even if the handle were still set. Non-owning wrappers only drop
                    // the pointer.
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        OdPrcModule_GlobalsPINVOKE.delete_OdPrc3dWireTess(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // The base class is disposed in every case, including when the handle was already
                // zero.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Used by .NET subclasses: creates a new native object that this wrapper owns. Order
        /// matters: the pending-exception check comes first, then delegates are connected and
        /// registered with the holder, then the object joins the current memory transaction if one
        /// exists.
        /// </summary>
        protected OdPrc3dWireTess() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrc3dWireTess(), true)
        {
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrc3dWireTess>(this);
            var mTrans = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
            if (null != mTrans)
            {
                mTrans.AddObject(this);
            }
        }

        /// <summary>
        /// If a subclass overrides prcType, the explicit native base version is called. A subclass
        /// override that calls base.prcType() then gets the native implementation. The virtual
        /// native call would dispatch back into the override and recurse without end. With no
        /// override, the ordinary native virtual call is used.
        /// </summary>
        public virtual uint prcType()
        {
            uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes5)) ? OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_prcTypeSwigExplicitOdPrc3dWireTess(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_prcType(swigCPtr);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Wraps the native cast result of pObj's pointer; a null pObj is passed as a zero pointer
        /// through getCPtr.
        /// </summary>
        public static OdPrc3dWireTess cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj)
        {
            OdPrc3dWireTess ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrc3dWireTess>(OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static and pointer-free: returns the class descriptor through the same wrapper helper
        /// used by isA, with the same flags.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc()
        {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_desc(), false, true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same dispatch rule as prcType: with a .NET override in place, the explicit native base
        /// version is used so base.isA() from the override does not loop back.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA()
        {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_isASwigExplicitOdPrc3dWireTess(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_isA(swigCPtr), false, true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// protocolClass goes to native code as its raw pointer. The explicit or virtual native
        /// version is chosen by whether a subclass overrides queryX with exactly an OdRxClass
        /// parameter.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass)
        {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_queryXSwigExplicitOdPrc3dWireTess(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static factory: unlike the protected constructor, it connects no .NET overrides, and it
        /// uses the same wrapper flags as cast.
        /// </summary>
        public static OdPrc3dWireTess createObject()
        {
            OdPrc3dWireTess ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrc3dWireTess>(OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_createObject(), true, true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Writes through the filer's native pointer. A subclass override is reached from native
        /// code through the prcOut callback delegate, and the explicit native base version keeps
        /// base.prcOut() from recursing.
        /// </summary>
        public override void prcOut(OdPrcCompressedFiler pStream)
        {
            if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_prcOutSwigExplicitOdPrc3dWireTess(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reads through the filer's native pointer, using the same override dispatch as prcOut.
        /// </summary>
        public override void prcIn(OdPrcCompressedFiler pStream)
        {
            if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_prcInSwigExplicitOdPrc3dWireTess(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each call builds a new wrapper around the pointer returned by native code, passing false
        /// as its second argument.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array wireIndexes()
        {
            QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array ret = new QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array(OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_wireIndexes__SWIG_0(swigCPtr), false);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same pattern as wireIndexes, returning the colour array wrapper.
        /// </summary>
        public OdPrcArrayRgba arrayRGBA()
        {
            OdPrcArrayRgba ret = new OdPrcArrayRgba(OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_arrayRGBA__SWIG_0(swigCPtr), false);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same pattern as wireIndexes; setcoordinates below is the matching setter.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdFloatArray coordinates()
        {
            QUALENIX.Kernel.TD_RootIntegrated.OdFloatArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdFloatArray(OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_coordinates__SWIG_0(swigCPtr), false);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Only forwards the flag to native code; isSegmentColor reads it back.
        /// </summary>
        public void setIsSegmentColor(bool is_segment_color)
        {
            OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_setIsSegmentColor(swigCPtr, is_segment_color);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isSegmentColor()
        {
            bool ret = OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_isSegmentColor(swigCPtr);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Only forwards the flag to native code; isCalculated reads it back.
        /// </summary>
        public void setIsCalculated(bool is_calculated)
        {
            OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_setIsCalculated(swigCPtr, is_calculated);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isCalculated()
        {
            bool ret = OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_isCalculated(swigCPtr);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static: works on a raw pointer, so no wrapper instance is needed.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr)
        {
            string ret = OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_getRealClassName(ptr);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sends the array's native pointer to native code rather than the .NET wrapper itself.
        /// </summary>
        public void setcoordinates(QUALENIX.Kernel.TD_RootIntegrated.OdFloatArray value)
        {
            OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_setcoordinates(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdFloatArray.getCPtr(value));
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Called once, from the protected constructor. A delegate is built only for methods the
        /// runtime subclass overrides, and all six slots, null or not, go to the native connect
        /// call in one step.
        /// </summary>
        private void SwigDirectorConnect()
        {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateOdPrc3dWireTess_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateOdPrc3dWireTess_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateOdPrc3dWireTess_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateOdPrc3dWireTess_3(SwigDirectorMethodprcOut);
            if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateOdPrc3dWireTess_4(SwigDirectorMethodprcIn);
            if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateOdPrc3dWireTess_5(SwigDirectorMethodprcType);
            OdPrcModule_GlobalsPINVOKE.OdPrc3dWireTess_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
        }

        /// <summary>
        /// Looks up the instance method with exactly the given parameter types and reports whether
        /// the declaring type is a subclass of OdPrc3dWireTess. For example, on a plain
        /// OdPrc3dWireTess, prcType is declared by OdPrc3dWireTess itself, and a type is not a
        /// subclass of itself, so the result is false. On a subclass that overrides prcType, the
        /// declaring type is that subclass, so the result is true.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) 
        {
            MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrc3dWireTess));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Native code calls this when queryX is overridden: the raw pointer is wrapped, the
        /// virtual .NET queryX runs, and the result's handle is returned. A null result returns a
        /// zero pointer.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass)
        {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Callback for an overridden isA: returns the handle of the descriptor the override gives,
        /// or zero for null.
        /// </summary>
        private IntPtr SwigDirectorMethodisA()
        {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Callback for an overridden copyFrom. No exception is allowed to escape into native code.
        /// OdEdEmptyInput, OdEdOtherInput and OdError are re-raised as native errors, and any other
        /// exception is passed on as its ToString text.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource)
        {
            try
            {
                copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex)
            {
              OdPrcModule_Globals.throw_native_OdError(__ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex)
            {
              OdPrcModule_Globals.throw_native_OdError(__ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex)
            {
              OdPrcModule_Globals.throw_native_OdError(__ex);
            }
            catch (System.Exception __ex)
            {
              OdPrcModule_Globals.throw_native_exception_string(__ex.ToString());
            }
        }

        /// <summary>
        /// Callback for an overridden prcOut: wraps the native filer pointer and translates
        /// exceptions the same way as copyFrom.
        /// </summary>
        private void SwigDirectorMethodprcOut(IntPtr pStream)
        {
            try
            {
                prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex)
            {
              OdPrcModule_Globals.throw_native_OdError(__ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex)
            {
              OdPrcModule_Globals.throw_native_OdError(__ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex)
            {
              OdPrcModule_Globals.throw_native_OdError(__ex);
            }
            catch (System.Exception __ex)
            {
              OdPrcModule_Globals.throw_native_exception_string(__ex.ToString());
            }
        }

        /// <summary>
        /// Callback for an overridden prcIn, with the same wrapping and exception handling as
        /// prcOut.
        /// </summary>
        private void SwigDirectorMethodprcIn(IntPtr pStream)
        {
            try
            {
                prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex)
            {
              OdPrcModule_Globals.throw_native_OdError(__ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex)
            {
              OdPrcModule_Globals.throw_native_OdError(__ex);
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex)
            {
              OdPrcModule_Globals.throw_native_OdError(__ex);
            }
            catch (System.Exception __ex)
            {
              OdPrcModule_Globals.throw_native_exception_string(__ex.ToString());
            }
        }

        /// <summary>
        /// Callback for an overridden prcType: returns the override's value straight to native
        /// code.
        /// </summary>
        private uint SwigDirectorMethodprcType()
        {
            return prcType();
        }

        /// <summary>
        /// Callback signatures seen by native code: wrapper objects appear as raw pointers, and
        /// numbering matches the delegate fields and swigMethodTypes arrays.
        /// </summary>
        public delegate IntPtr SwigDelegateOdPrc3dWireTess_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateOdPrc3dWireTess_1();
        public delegate void SwigDelegateOdPrc3dWireTess_2(IntPtr pSource);
        public delegate void SwigDelegateOdPrc3dWireTess_3(IntPtr pStream);
        public delegate void SwigDelegateOdPrc3dWireTess_4(IntPtr pStream);
        public delegate uint SwigDelegateOdPrc3dWireTess_5();

        /// <summary>
        /// Exact parameter lists for the reflection lookup, one per overridable method in delegate
        /// order. Empty arrays select the parameterless isA and prcType, and prcOut and prcIn share
        /// the same OdPrcCompressedFiler signature.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
        private static Type[] swigMethodTypes1 = new Type[] {  };
        private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
        private static Type[] swigMethodTypes3 = new Type[] { typeof(OdPrcCompressedFiler) };
        private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };
        private static Type[] swigMethodTypes5 = new Type[] {  };
    }
}
