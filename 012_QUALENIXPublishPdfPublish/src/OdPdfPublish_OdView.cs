/*
 * Wraps a native PDF-publish view object behind a handle, so callers can set and read its names,
 * camera, background colour, default flag, lighting and rendering mode. Each call forwards to a
 * native entry point and then rethrows any exception the native side left pending. The protected
 * constructor creates a native object owned by this wrapper and registers callbacks, so native
 * code can reach C# overrides of queryX, isA, copyFrom, isEmpty, isValid and clear. Dispose
 * deletes the native object once, only when the wrapper owns it, and then clears the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Publish.PdfPublish {
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdPdfPublish_OdView : OdPdfPublish_OdObject {
  /// <summary>
  /// Raw native pointer for this view. HandleRef keeps the wrapper reachable during each native
  /// call. Dispose sets it to zero, so later calls pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These fields keep the callback delegates reachable for as long as this wrapper lives. A field
  /// stays null when no derived class overrides the matching method.
  /// </summary>
  private SwigDelegateOdPdfPublish_OdView_0 swigDelegate0;
  private SwigDelegateOdPdfPublish_OdView_1 swigDelegate1;
  private SwigDelegateOdPdfPublish_OdView_2 swigDelegate2;
  private SwigDelegateOdPdfPublish_OdView_3 swigDelegate3;
  private SwigDelegateOdPdfPublish_OdView_4 swigDelegate4;
  private SwigDelegateOdPdfPublish_OdView_5 swigDelegate5;
  private object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPdfPublish_OdView(IntPtr cPtr, bool cMemoryOwn) : base(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPdfPublish_OdView obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // .NET NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so a second Dispose call cannot delete the
  /// same native object twice. The handle is zeroed even when the object is not owned. The lock
  /// serializes concurrent calls, and base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PdfPublish_GlobalsPINVOKE.delete_OdPdfPublish_OdView(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Used by derived classes: the new native object is owned by this wrapper. The pending-exception
  /// check runs before SwigDirectorConnect, because connecting needs a valid swigCPtr.
  /// </summary>
  protected OdPdfPublish_OdView() : this(PdfPublish_GlobalsPINVOKE.new_OdPdfPublish_OdView(), true) {
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The native cast result is wrapped through Helpers.GetRXObject; no type check is done in C#.
  /// </summary>
  public static new OdPdfPublish_OdView cast(OdRxObject pObj) {
    OdPdfPublish_OdView ret = Helpers.GetRXObject<OdPdfPublish_OdView>(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_desc(), false, true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a derived C# class overrides isA, the ...SwigExplicit entry point is called. A
    // base.isA() call from that override then reaches the native implementation instead of being
    // routed back through the callback.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_isASwigExplicitOdPdfPublish_OdView(swigCPtr) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_isA(swigCPtr)), false, true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Chooses its native entry point on the same override test as isA, with protocolClass passed
    // as its handle or as zero when null.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_queryXSwigExplicitOdPdfPublish_OdView(swigCPtr, OdRxClass.getCPtr(protocolClass)) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdPdfPublish_OdView createObject() {
    OdPdfPublish_OdView ret = Helpers.GetRXObject<OdPdfPublish_OdView>(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_createObject(), true, true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInternalName(string name) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_setInternalName(swigCPtr, name);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setExternalName(string name) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_setExternalName(swigCPtr, name);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCamera(OdPdfPublish_OdCamera camera) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_setCamera(swigCPtr, OdPdfPublish_OdCamera.getCPtr(camera));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBackgroundColor(uint color) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_setBackgroundColor(swigCPtr, color);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDefault(bool state) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_setDefault(swigCPtr, state);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLighting(OdPdfPublish_Lighting_Mode mode) {
    // The enum crosses to native code as its int value.
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_setLighting(swigCPtr, (int)mode);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRendering(OdPdfPublish_Rendering_Mode mode) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_setRendering(swigCPtr, (int)mode);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The current string is copied into unmanaged memory, and its address is passed by ref. If
  /// native code writes a different address, that address is read back as the new name. For
  /// example, if the pointer comes back unchanged, name keeps the value it came in with.
  /// </summary>
  public void getInternalName(ref string name){
    IntPtr namePtr = Marshal.StringToCoTaskMemUni(name);
    IntPtr prevPtr = namePtr;
    try {
      PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_getInternalName(swigCPtr, ref namePtr);
      if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      // The finally block runs even when the pending exception is thrown, so the original buffer
      // is freed on failure too.
      if (namePtr != prevPtr) name = Marshal.PtrToStringUni(namePtr);
      Marshal.FreeCoTaskMem(prevPtr);
    }
  }

  public void getExternalName(ref string name){
    // Same ref-pointer exchange as getInternalName, applied to the external name.
    IntPtr namePtr = Marshal.StringToCoTaskMemUni(name);
    IntPtr prevPtr = namePtr;
    try {
      PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_getExternalName(swigCPtr, ref namePtr);
      if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      if (namePtr != prevPtr) name = Marshal.PtrToStringUni(namePtr);
      Marshal.FreeCoTaskMem(prevPtr);
    }
  }

  /// <summary>
  /// Passes the existing camera's handle, or zero for null. The result is decided afterwards: zero
  /// gives null, a different pointer gives a new wrapper, and the same pointer leaves camera
  /// unchanged.
  /// </summary>
  public void getCamera(ref OdPdfPublish_OdCamera camera){
    IntPtr cameraPtr = camera == null ? IntPtr.Zero : OdPdfPublish_OdCamera.getCPtr(camera).Handle;
    IntPtr prevPtr = cameraPtr;
    try {
      PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_getCamera(swigCPtr, ref cameraPtr);
      if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      if (cameraPtr == IntPtr.Zero) camera = null;
      else if (cameraPtr != prevPtr) camera = Helpers.GetRXObject<OdPdfPublish_OdCamera>(cameraPtr, true, true);
    }
  }

  public void getDefault(out bool state) {
    // The native call fills the out value directly, and it is returned even if an exception then
    // follows.
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_getDefault(swigCPtr, out state);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getBackgroundColor(out uint color) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_getBackgroundColor(swigCPtr, out color);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getLighting(out OdPdfPublish_Lighting_Mode mode) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_getLighting(swigCPtr, out mode);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getRendering(out OdPdfPublish_Rendering_Mode mode) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_getRendering(swigCPtr, out mode);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it works on a bare pointer before any wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_getRealClassName(ptr);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for methods a derived class overrides. All six delegates are always
  /// passed in a fixed order, with null marking "no override".
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPdfPublish_OdView_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPdfPublish_OdView_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPdfPublish_OdView_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("isEmpty", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPdfPublish_OdView_3(SwigDirectorMethodisEmpty);
    if (SwigDerivedClassHasMethod("isValid", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPdfPublish_OdView_4(SwigDirectorMethodisValid);
    if (SwigDerivedClassHasMethod("clear", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPdfPublish_OdView_5(SwigDirectorMethodclear);
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The exact parameter types keep overloads with other signatures from matching.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The result is true only when the method found is declared below OdPdfPublish_OdView, which
    // means a derived class overrides it. On a plain OdPdfPublish_OdView instance it is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPdfPublish_OdView));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. The incoming pointer is wrapped, and the virtual queryX is
  /// dispatched. A null result returns a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions cannot pass back through the native caller, so they are converted here.
  /// OdError-type exceptions are handed on as native errors. Any other exception is handed on as
  /// its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      PdfPublish_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      PdfPublish_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the derived override's result straight to native code, with no exception conversion,
  /// unlike copyFrom and clear.
  /// </summary>
  private bool SwigDirectorMethodisEmpty() {
    return isEmpty();
  }

  private bool SwigDirectorMethodisValid() {
    return isValid();
  }

  /// <summary>
  /// Uses the same exception conversion as SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodclear() {
    try {
      clear();
    }
    catch (OdEdEmptyInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      PdfPublish_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      PdfPublish_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter signatures for SwigDerivedClassHasMethod. Each index matches the delegate with the
  /// same number and its position in the director_connect call.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  /// <summary>
  /// Native code calls back through these signatures, and all objects cross as raw IntPtr handles.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPdfPublish_OdView_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPdfPublish_OdView_1();
  public delegate void SwigDelegateOdPdfPublish_OdView_2(IntPtr pSource);
  public delegate bool SwigDelegateOdPdfPublish_OdView_3();
  public delegate bool SwigDelegateOdPdfPublish_OdView_4();
  public delegate void SwigDelegateOdPdfPublish_OdView_5();
}
}
