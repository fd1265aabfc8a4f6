/*
 * Gives managed code read and write access to the properties of a native layer-state set, with
 * each layer addressed by its name string. Each method passes swigCPtr and its arguments to a
 * native OdDbLayerStateProperties_ function, then rethrows any exception left in
 * SWIGPendingException. It then converts the result: int codes become OdResult or LineWeight, and
 * native colour, object id and transparency values come back in new wrapper objects. load and save
 * act on the whole set, while getLayerStateName and database report what the set belongs to.
 * Dispose or the finalizer deletes the owned native object at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

public class OdDbLayerStateProperties: global::System.IDisposable {
  /// <summary>
  /// Pointer to the native object. It becomes IntPtr.Zero once Dispose has run, and from then on
  /// every method call sends a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. It is protected, so
  /// derived wrappers can read and change it.
  /// </summary>
  protected bool swigCMemOwn;

  private object locker = new System.Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbLayerStateProperties(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLayerStateProperties obj) {
    // A null wrapper yields a HandleRef holding IntPtr.Zero instead of throwing.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose() was never called, because Dispose suppresses finalization. It releases
  /// the native object through the same Dispose(bool) path.
  /// </summary>
  ~OdDbLayerStateProperties() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization keeps the already-released object from staying in the finalization
    // queue for an extra collection; the finalizer would find a zero handle anyway.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// disposing is never read, so explicit disposal and finalization release in the same way. The
  /// lock, together with clearing swigCMemOwn before delete_OdDbLayerStateProperties, allows at
  /// most one delete, even if Dispose runs twice or races the finalizer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbLayerStateProperties(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so a non-owning wrapper also stops
        // pointing at it after disposal.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

    /// <summary>
    /// Returns the native bool as it comes. A failure that native code reports as an exception
    /// surfaces from the SWIGPendingException check instead, and the bool is then discarded.
    /// </summary>
    public virtual bool load() {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_load(swigCPtr);
      // Every method here follows this order: first the native call, then the pending-exception
      // check, then the conversion and return of the result.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool save() {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_save(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes no layer name. The returned string is marshalled from native memory by
    /// TD_DbCoreIntegrated_GlobalsPINVOKE.
    /// </summary>
    public virtual string getActiveLayer() {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_getActiveLayer(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native int result is cast to OdResult, as in every setter below.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setActiveLayer(string layerStateName) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_setActiveLayer(swigCPtr, layerStateName);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Like the other per-layer queries, it passes layerName to native code, which alone decides
    /// the answer for a name it does not know.
    /// </summary>
    public virtual bool isOn(string layerName) {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_isOn(swigCPtr, layerName);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setOn(string layerName, bool bOn) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_setOn(swigCPtr, layerName, bOn);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Also passes an OdDbObjectId handle. The overload below without id calls a different native
    /// entry point (__SWIG_1), not this one with a default.
    /// </summary>
    public virtual bool isFreezed(string layerName, OdDbObjectId id) {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_isFreezed__SWIG_0(swigCPtr, layerName, OdDbObjectId.getCPtr(id));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool isFreezed(string layerName) {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_isFreezed__SWIG_1(swigCPtr, layerName);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload with an OdDbObjectId. It uses native entry point __SWIG_0, while the two-argument
    /// setFreeze below uses __SWIG_1.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setFreeze(string layerName, bool bFreeze, OdDbObjectId id) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_setFreeze__SWIG_0(swigCPtr, layerName, bFreeze, OdDbObjectId.getCPtr(id));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setFreeze(string layerName, bool bFreeze) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_setFreeze__SWIG_1(swigCPtr, layerName, bFreeze);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    public virtual bool isLocked(string layerName) {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_isLocked(swigCPtr, layerName);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setLocked(string layerName, bool bLock) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_setLocked(swigCPtr, layerName, bLock);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Wraps the returned native colour in a new OdCmColor with the owning flag true, so each call
    /// hands the caller a separate wrapper.
    /// </summary>
    public virtual OdCmColor getLineColor(string layerName) {
      OdCmColor ret = new OdCmColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_getLineColor(swigCPtr, layerName), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// OdCmColor.getCPtr sends a null color as a zero pointer.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setLineColor(string layerName, OdCmColor color) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_setLineColor(swigCPtr, layerName, OdCmColor.getCPtr(color));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// The native int is cast straight to LineWeight. C# allows any int in an enum, so a value that
    /// LineWeight does not name passes through unchanged.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.LineWeight getLineWeight(string layerName) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_getLineWeight(swigCPtr, layerName);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.LineWeight)ret;
    }

    /// <summary>
    /// (int)lweight sends the enum's underlying number to native code.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setLineWeight(string layerName, QUALENIX.Kernel.TD_RootIntegrated.LineWeight lweight) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_setLineWeight(swigCPtr, layerName, (int)lweight);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Returns the line type as an owning OdDbObjectId wrapper created from the native result.
    /// </summary>
    public virtual OdDbObjectId getLineType(string layerName) {
      OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_getLineType(swigCPtr, layerName), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setLineType(string layerName, OdDbObjectId ltype) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_setLineType(swigCPtr, layerName, OdDbObjectId.getCPtr(ltype));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// The plot style comes back as a name string, not as an object id.
    /// </summary>
    public virtual string getPlotStyle(string layerName) {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_getPlotStyle(swigCPtr, layerName);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setPlotStyle(string layerName, string plotStyle) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_setPlotStyle(swigCPtr, layerName, plotStyle);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Like getLineColor, it builds a new OdCmTransparency wrapper with its owning flag set to
    /// true.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency getTransparency(string layerName) {
      QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency ret = new QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_getTransparency(swigCPtr, layerName), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setTransparency(string layerName, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency transparency) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_setTransparency(swigCPtr, layerName, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(transparency));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Takes the layer name and returns the native bool for that layer.
    /// </summary>
    public virtual bool isPlotable(string layerName) {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_isPlotable(swigCPtr, layerName);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setPlotable(string layerName, bool bPlot) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_setPlotable(swigCPtr, layerName, bPlot);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Each query has a matching setter that returns OdResult, as setNewVPFreeze does below.
    /// </summary>
    public virtual bool isNewVPFreeze(string layerName) {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_isNewVPFreeze(swigCPtr, layerName);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setNewVPFreeze(string layerName, bool bNewVPFreeze) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_setNewVPFreeze(swigCPtr, layerName, bNewVPFreeze);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Built through Helpers.GetRXObject rather than a direct constructor, unlike the colour, id
    /// and transparency getters.
    /// </summary>
    public virtual OdDbDatabase database() {
      OdDbDatabase ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDatabase>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_database(swigCPtr), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes no layer name; it reads the name of the layer-state set itself.
    /// </summary>
    public virtual string getLayerStateName() {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLayerStateProperties_getLayerStateName(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
