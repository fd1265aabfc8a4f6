/*
 * Wraps a native PRC 3D tessellation object in a managed class. Each public method forwards to a
 * native entry point in the P/Invoke class and then rethrows any exception the native side left
 * pending. A managed subclass may override queryX, isA, copyFrom, prcOut, prcIn and prcType. The
 * protected constructor finds those overrides by reflection and registers delegates, so native
 * code calls back into them, while the overridable wrappers switch to the explicit native base
 * entry points. Array getters wrap native arrays without taking ownership, and Dispose deletes the
 * native object only when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {
  using System;
  using System.Runtime.InteropServices;
  using System.ComponentModel;
  using System.Reflection;

  public class OdPrc3dTess : OdPrcBaseTessData {
    /// <summary>
    /// Native pointer for this level of the hierarchy; HandleRef keeps this wrapper reachable until
    /// each P/Invoke call returns, and Dispose resets it to zero.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Director callbacks handed to native code; they are held in fields so the garbage collector
    /// cannot reclaim a delegate whose function pointer native code still holds, and each stays
    /// null when its method is not overridden.
    /// </summary>
    private SwigDelegateOdPrc3dTess_0 swigDelegate0;
    private SwigDelegateOdPrc3dTess_1 swigDelegate1;
    private SwigDelegateOdPrc3dTess_2 swigDelegate2;
    private SwigDelegateOdPrc3dTess_3 swigDelegate3;
    private SwigDelegateOdPrc3dTess_4 swigDelegate4;
    private SwigDelegateOdPrc3dTess_5 swigDelegate5;
    private object locker = new object();

    /// <summary>
    /// The base class receives the pointer upcast to its own native type, while this class keeps
    /// the original pointer, so each level of the hierarchy calls native code with the pointer type
    /// it expects; cMemoryOwn decides whether Dispose deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdPrc3dTess(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrc3dTess obj) {
      // A null wrapper maps to a zero handle, so callers can pass null through to native code as a
      // null pointer instead of dereferencing it here.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on the instance, so concurrent Dispose calls do not both reach the native
    /// delete; the zero-handle check makes a repeat call skip straight to base.Dispose, which runs
    /// on every call.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock (this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before the native delete, so a later Dispose cannot free the
            // same native object twice.
            swigCMemOwn = false;
            OdPrcModule_GlobalsPINVOKE.delete_OdPrc3dTess(swigCPtr);
          }
          // The handle is zeroed even when this wrapper never owned the object, so later calls on
          // this level pass a null pointer instead of a dangling one.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Used only by subclasses: it creates a new native object owned by this wrapper, checks for a
    /// native error, then connects the director so native virtual calls reach any managed
    /// overrides.
    /// </summary>
    protected OdPrc3dTess() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrc3dTess(), true) {
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      // Passes the finished wrapper to DelegateHolder once the director delegates exist.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager GCHandleAlloc1 = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction GCHandleAlloc2 = GCHandleAlloc1.GetCurrentTransaction();
    }

    /// <summary>
    /// With an override present, this takes the explicit native path; for example, when subclass T
    /// overrides prcType and calls base.prcType(), the check is true and the native base
    /// implementation runs, instead of virtual dispatch routing back through the director into
    /// T.prcType.
    /// </summary>
    public virtual uint prcType() {
      uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes5)) ? OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_prcTypeSwigExplicitOdPrc3dTess(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_prcType(swigCPtr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts any runtime object to this type through the native cast, then wraps the returned
    /// pointer with GetRXObject using the ownership flag true, the same flag createObject uses.
    /// </summary>
    public static OdPrc3dTess cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      global::System.IntPtr cPtr = OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
      OdPrc3dTess ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrc3dTess>(cPtr, true, /*fromGetReturnValue=*/true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static lookup of the native class descriptor; it needs no instance, and the result is
    /// wrapped with the ownership flag false.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      global::System.IntPtr cPtr = OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_desc();
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, /*fromGetReturnValue=*/true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same dispatch rule as prcType: the explicit native entry point is used when the runtime type
    /// overrides isA, otherwise the ordinary virtual entry point.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_isASwigExplicitOdPrc3dTess(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_isA(swigCPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, /*fromGetReturnValue=*/true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The protocol class is passed to native code as a raw handle, the override check picks the
    /// explicit or virtual entry point, and the returned pointer is wrapped with the ownership flag
    /// false.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_queryXSwigExplicitOdPrc3dTess(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, /*fromGetReturnValue=*/true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static factory that wraps a native object without going through the protected constructor,
    /// so the result has no director connection and always dispatches to native implementations.
    /// </summary>
    public static OdPrc3dTess createObject() {
      global::System.IntPtr cPtr = OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_createObject();
      OdPrc3dTess ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrc3dTess>(cPtr, true, /*fromGetReturnValue=*/true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes this tessellation to the compressed filer; the override check picks the native entry
    /// point, as in prcType.
    /// </summary>
    public override void prcOut(OdPrcCompressedFiler pStream) {
      if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_prcOutSwigExplicitOdPrc3dTess(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
      else OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads this tessellation from the compressed filer, choosing the native entry point in the
    /// same way as prcOut.
    /// </summary>
    public override void prcIn(OdPrcCompressedFiler pStream) {
      if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_prcInSwigExplicitOdPrc3dTess(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
      else OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The array wrapper is built with ownership false, so disposing it leaves the native index
    /// array alive; the caller must not dispose this tessellation while still using the array.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array wireIndex() {
      QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array ret = new QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array(OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_wireIndex__SWIG_0(swigCPtr), false);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same ownership rule as wireIndex: the returned wrapper does not free the native triangle
    /// index array.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array triangulatedIndex() {
      QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array ret = new QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array(OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_triangulatedIndex__SWIG_0(swigCPtr), false);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns normal components as floats under the same non-owning wrapper rule as the index
    /// getters.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdFloatArray normalCoordinate() {
      QUALENIX.Kernel.TD_RootIntegrated.OdFloatArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdFloatArray(OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_normalCoordinate__SWIG_0(swigCPtr), false);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Texture coordinates come back in a float array wrapper that does not own its native memory.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdFloatArray textureCoordinate() {
      QUALENIX.Kernel.TD_RootIntegrated.OdFloatArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdFloatArray(OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_textureCoordinate__SWIG_0(swigCPtr), false);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Face tessellation array, wrapped without ownership like the other getters.
    /// </summary>
    public OdPrcTessFaceArray faceTessellation() {
      OdPrcTessFaceArray ret = new OdPrcTessFaceArray(OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_faceTessellation__SWIG_0(swigCPtr), false);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Vertex coordinates as a flat float array; as with every getter here, the wrapper does not
    /// delete the native data.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdFloatArray coordinates() {
      QUALENIX.Kernel.TD_RootIntegrated.OdFloatArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdFloatArray(OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_coordinates__SWIG_0(swigCPtr), false);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores the flags as a signed byte on the native object, and normalsRecalculationFlags reads
    /// back the same field.
    /// </summary>
    public void setNormalsRecalculationFlags(sbyte normals_recalculation_flags) {
      OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_setNormalsRecalculationFlags(swigCPtr, normals_recalculation_flags);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public sbyte normalsRecalculationFlags() {
      sbyte ret = OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_normalsRecalculationFlags(swigCPtr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The crease angle is passed to native code unchanged; this wrapper does not range-check it.
    /// </summary>
    public void setCreaseAngle(double crease_angle) {
      OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_setCreaseAngle(swigCPtr, crease_angle);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public double creaseAngle() {
      double ret = OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_creaseAngle(swigCPtr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each flag setter below forwards one bool to native code and then rethrows any pending native
    /// exception, and each has a matching getter.
    /// </summary>
    public void setHasFaces(bool has_faces) {
      OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_setHasFaces(swigCPtr, has_faces);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool hasFaces() {
      bool ret = OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_hasFaces(swigCPtr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setHasLoops(bool has_loops) {
      OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_setHasLoops(swigCPtr, has_loops);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool hasLoops() {
      bool ret = OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_hasLoops(swigCPtr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setMustRecalculateNormals(bool must_recalculate_normals) {
      OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_setMustRecalculateNormals(swigCPtr, must_recalculate_normals);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool mustRecalculateNormals() {
      bool ret = OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_mustRecalculateNormals(swigCPtr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setIsCalculated(bool is_calculated) {
      OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_setIsCalculated(swigCPtr, is_calculated);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isCalculated() {
      bool ret = OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_isCalculated(swigCPtr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native result of optimizing with the given tolerance.
    /// </summary>
    public bool optimize(double dTolerance) {
      bool ret = OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_optimize__SWIG_0(swigCPtr, dTolerance);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload without a tolerance; it calls a separate native entry point, so the tolerance it
    /// uses is decided on the native side.
    /// </summary>
    public bool optimize() {
      bool ret = OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_optimize__SWIG_1(swigCPtr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static and protected; it takes a raw native pointer, so no wrapper instance is needed to ask
    /// for the class name.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_getRealClassName(ptr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each setter below passes the array's native handle to native code, which assigns the data to
    /// this tessellation.
    /// </summary>
    public void setcoordinates(QUALENIX.Kernel.TD_RootIntegrated.OdFloatArray value) {
      OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_setcoordinates(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdFloatArray.getCPtr(value));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setnormalCoordinate(QUALENIX.Kernel.TD_RootIntegrated.OdFloatArray value) {
      OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_setnormalCoordinate(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdFloatArray.getCPtr(value));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void settriangulatedIndex(QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array value) {
      OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_settriangulatedIndex(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array.getCPtr(value));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void settextureCoordinate(QUALENIX.Kernel.TD_RootIntegrated.OdFloatArray value) {
      OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_settextureCoordinate(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdFloatArray.getCPtr(value));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Callback signatures for native code; the numbering 0 to 5 matches the order of the
    /// swigDelegate fields and of the director_connect arguments.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdPrc3dTess_0(global::System.IntPtr protocolClass);

    public delegate global::System.IntPtr SwigDelegateOdPrc3dTess_1();

    public delegate void SwigDelegateOdPrc3dTess_2(global::System.IntPtr pSource);

    public delegate void SwigDelegateOdPrc3dTess_3(global::System.IntPtr pStream);

    public delegate void SwigDelegateOdPrc3dTess_4(global::System.IntPtr pStream);

    public delegate uint SwigDelegateOdPrc3dTess_5();


    /// <summary>
    /// Parameter lists for the reflection lookups; each index matches the delegate of the same
    /// number, so the lookup finds the overload with exactly these parameter types.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[] {};
    private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[] { typeof(OdPrcCompressedFiler) };
    private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };
    private static Type[] swigMethodTypes5 = new Type[] {};
    /// <summary>
    /// Creates a delegate only for methods the runtime type overrides and passes all six to native
    /// code in fixed order, with nulls for the rest; native code then calls back only for the
    /// overridden methods.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdPrc3dTess_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdPrc3dTess_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdPrc3dTess_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdPrc3dTess_3(SwigDirectorMethodprcOut);
      if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdPrc3dTess_4(SwigDirectorMethodprcIn);
      if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdPrc3dTess_5(SwigDirectorMethodprcType);
      OdPrcModule_GlobalsPINVOKE.OdPrc3dTess_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // Searches public and non-public instance methods of the runtime type, so protected or
      // private overrides also count.
      MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for OdPrc3dTess itself, so a method declared here yields false, and
      // only a declaration in a derived class yields true.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrc3dTess));
      return hasDerivedMethod;
    }

    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      // Wraps the native protocol class pointer with both GetRXObject flags false, calls the
      // managed override, and hands the resulting raw handle back to native code.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    private global::System.IntPtr SwigDirectorMethodisA() {
      // Returns the raw handle of the class descriptor that the managed isA override returns.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Wraps the native source pointer, calls the managed copyFrom override, and converts any
    /// exception into a native error, so no managed exception is thrown across the native boundary.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        // Catch order matters: the two input exceptions are handled before OdError, and the
        // general Exception clause is last, reporting the exception's text as a native error
        // string.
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
    /// Same conversion as the copyFrom callback: the native stream pointer is wrapped, the managed
    /// prcOut override runs, and any managed exception becomes a native error.
    /// </summary>
    private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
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
    /// Mirrors the prcOut callback for reading: the native stream pointer is wrapped, prcIn runs,
    /// and any exception is converted before control returns to native code.
    /// </summary>
    private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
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
    /// Returns the managed override's value directly; unlike the void callbacks above, it has no
    /// try block around the call.
    /// </summary>
    private uint SwigDirectorMethodprcType() {
      return prcType();
    }
  }
}
