/*
 * Wraps a native texture-definition object in a managed class. Almost every member passes the held
 * native pointer to a matching entry in OdPrcModule_GlobalsPINVOKE, then checks the
 * pending-exception slot and rethrows anything the native side recorded during that call. The
 * overridable members (queryX, isA, prcType, prcIn, prcOut) pick between two native entry points,
 * depending on whether the runtime type is a managed subclass that overrides them. A subclass
 * built through the protected constructor gets a delegate registered for each member it overrides,
 * so native code can call back into it; those delegates live in instance fields. Dispose deletes
 * the native object only when this wrapper owns it, and then zeroes the pointer.
 */
namespace QUALENIX.Prc.OdPrcModule {
  /// <summary>
  /// The base class gets the pointer after OdPrcTextureDefinition_SWIGUpcast, while swigCPtr keeps
  /// this type's own pointer; every call in this class uses swigCPtr, not the base's copy.
  /// </summary>
  public class OdPrcTextureDefinition : OdPrcReferencedBase {
    /// <summary>
    /// A HandleRef keeps this wrapper reachable for the length of each native call that receives
    /// it. Dispose sets it to a zero pointer, and later calls pass that zero pointer on to native
    /// code.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Each delegate field stays null unless the runtime type overrides the matching member;
    /// SwigDirectorConnect passes null fields through unchanged. Holding the delegates in fields
    /// keeps them alive for as long as the native side may call them.
    /// </summary>
    private OdPrcTextureDefinition.SwigDelegateOdPrcTextureDefinition_0 swigDelegate0;
    private OdPrcTextureDefinition.SwigDelegateOdPrcTextureDefinition_1 swigDelegate1;
    private OdPrcTextureDefinition.SwigDelegateOdPrcTextureDefinition_2 swigDelegate2;
    private OdPrcTextureDefinition.SwigDelegateOdPrcTextureDefinition_3 swigDelegate3;
    private OdPrcTextureDefinition.SwigDelegateOdPrcTextureDefinition_4 swigDelegate4;
    private OdPrcTextureDefinition.SwigDelegateOdPrcTextureDefinition_5 swigDelegate5;
    private OdPrcTextureDefinition.SwigDelegateOdPrcTextureDefinition_6 swigDelegate6;
    private OdPrcTextureDefinition.SwigDelegateOdPrcTextureDefinition_7 swigDelegate7;
    private OdPrcTextureDefinition.SwigDelegateOdPrcTextureDefinition_8 swigDelegate8;
    private OdPrcTextureDefinition.SwigDelegateOdPrcTextureDefinition_9 swigDelegate9;
    private OdPrcTextureDefinition.SwigDelegateOdPrcTextureDefinition_10 swigDelegate10;
    private OdPrcTextureDefinition.SwigDelegateOdPrcTextureDefinition_11 swigDelegate11;
    private OdPrcTextureDefinition.SwigDelegateOdPrcTextureDefinition_12 swigDelegate12;
    private OdPrcTextureDefinition.SwigDelegateOdPrcTextureDefinition_13 swigDelegate13;
    private OdPrcTextureDefinition.SwigDelegateOdPrcTextureDefinition_14 swigDelegate14;
    private OdPrcTextureDefinition.SwigDelegateOdPrcTextureDefinition_15 swigDelegate15;
    private object locker = new object();
    
    /// <summary>
    /// Wraps a native pointer that already exists. cMemoryOwn decides whether Dispose deletes the
    /// native object (true) or only drops the reference (false).
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdPrcTextureDefinition(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null argument yields a HandleRef with a zero pointer rather than throwing, so setters such
    /// as setpicture(null) pass a null pointer to native code.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcTextureDefinition obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The ownership flag is cleared before delete_OdPrcTextureDefinition runs, so a second Dispose
    /// finds the flag false, or the handle already zero, and deletes nothing. A wrapper created
    /// with cMemoryOwn false still gets its handle zeroed. base.Dispose runs in every case, inside
    /// the same lock.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OdPrcModule_GlobalsPINVOKE.delete_OdPrcTextureDefinition(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates a new native object that this wrapper owns (true). The chained constructor has
    /// already set swigCPtr, which director_connect needs, so the pending-exception check and
    /// SwigDirectorConnect must come after it. The delegates are then also handed to DelegateHolder
    /// together with this instance.
    /// </summary>
    protected OdPrcTextureDefinition() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcTextureDefinition(), true) {
      // Native failures are stored in a pending slot rather than thrown across the native
      // boundary. Checking right after the native call surfaces a failed construction before any
      // delegates are connected.
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      this.SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      var memoryManager=QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      memoryManager.GetCurrentTransaction();
    }

  /// <summary>
  /// If a subclass overrides prcType and calls base.prcType(), SwigDerivedClassHasMethod returns
  /// true, and the Explicit entry runs the native class's own prcType. The call is not routed
  /// through swigDelegate15 back into the override, which would recurse. For a plain instance, the
  /// ordinary entry is used.
  /// </summary>
  public override uint prcType() {
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_prcTypeSwigExplicitOdPrcTextureDefinition(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null pObj becomes a zero pointer through OdRxObject.getCPtr before the native cast. The
  /// native result is wrapped with the same GetRXObject flags (true, true) that createObject and
  /// picture use.
  /// </summary>
  public static OdPrcTextureDefinition cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcTextureDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcTextureDefinition>(OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance pointer is involved. It returns the class descriptor wrapped with
  /// GetRXObject flags false, true, the same flags isA uses.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_desc(),false,true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as prcType, with swigMethodTypes1, the empty parameter list, which
  /// selects the parameterless isA overload.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_isASwigExplicitOdPrcTextureDefinition(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_isA(swigCPtr)),false,true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// protocolClass is converted with OdRxClass.getCPtr, so null reaches native code as a zero
  /// pointer. Which entry point is called follows the same override test, using swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_queryXSwigExplicitOdPrcTextureDefinition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))),false,true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that obtains its object from native code. Unlike the protected constructor, it
  /// never calls SwigDirectorConnect, so no managed overrides are registered for the returned
  /// object.
  /// </summary>
  public static OdPrcTextureDefinition createObject() {
    OdPrcTextureDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcTextureDefinition>(OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_createObject(),true,true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes through the given filer. It takes the Explicit path when a subclass overrides prcOut
  /// with the OdPrcCompressedFiler parameter (swigMethodTypes13), so base.prcOut from the override
  /// reaches the native implementation.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_prcOutSwigExplicitOdPrcTextureDefinition(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The reading counterpart of prcOut, with the same dispatch rule keyed on swigMethodTypes14.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_prcInSwigExplicitOdPrcTextureDefinition(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned array wrapper is created with cMemoryOwn false. Disposing it leaves the native
  /// array alone, and the texture definition keeps ownership.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray textureMappingAttributesIntensities() {
    QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray(OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_textureMappingAttributesIntensities__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also a non-owning wrapper (false), like textureMappingAttributesIntensities.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdArray_char_OdObjectsAllocator textureMappingAttributesComponents() {
    QUALENIX.Kernel.TD_RootIntegrated.OdArray_char_OdObjectsAllocator ret = new QUALENIX.Kernel.TD_RootIntegrated.OdArray_char_OdObjectsAllocator(OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_textureMappingAttributesComponents__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning view of the mapping type held by the native object; settextureMappingType
  /// below is the write side.
  /// </summary>
  public OdPrcTextureMappingType textureMappingType() {
    OdPrcTextureMappingType ret = new OdPrcTextureMappingType(OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_textureMappingType__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The sbyte goes to native code unchanged; no range is checked on the managed side.
  /// </summary>
  public void setTextureDimension(sbyte texture_dimension) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_setTextureDimension(swigCPtr, texture_dimension);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back the value stored by setTextureDimension.
  /// </summary>
  public sbyte textureDimension() {
    sbyte ret = OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_textureDimension(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passed through unchanged, as with setTextureDimension; textureApplyingMode reads it back.
  /// </summary>
  public void setTextureApplyingMode(sbyte texture_applying_mode) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_setTextureApplyingMode(swigCPtr, texture_applying_mode);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public sbyte textureApplyingMode() {
    sbyte ret = OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_textureApplyingMode(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The picture is wrapped with GetRXObject flags true, true; setpicture replaces it.
  /// </summary>
  public OdPrcPicture picture() {
    OdPrcPicture ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPicture>(OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_picture__SWIG_0(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A uint stored without checks. The intensities and components arrays above are separate
  /// accessors and are not derived here from this value.
  /// </summary>
  public void setTextureMappingAttributes(uint texture_mapping_attributes) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_setTextureMappingAttributes(swigCPtr, texture_mapping_attributes);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint textureMappingAttributes() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_textureMappingAttributes(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter and getter pairs from here on follow one pattern: a single native call, then the
  /// pending-exception check.
  /// </summary>
  public void setTextureFunction(uint texture_function) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_setTextureFunction(swigCPtr, texture_function);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint textureFunction() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_textureFunction(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four blend values (source and destination, for RGB and for alpha) are stored in separate
  /// native fields, each set and read on its own.
  /// </summary>
  public void setBlendSrcRgb(uint blend_src_rgb) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_setBlendSrcRgb(swigCPtr, blend_src_rgb);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint blendSrcRgb() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_blendSrcRgb(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBlendDstRgb(uint blend_dst_rgb) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_setBlendDstRgb(swigCPtr, blend_dst_rgb);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint blendDstRgb() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_blendDstRgb(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBlendSrcAlpha(uint blend_src_alpha) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_setBlendSrcAlpha(swigCPtr, blend_src_alpha);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint blendSrcAlpha() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_blendSrcAlpha(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBlendDstAlpha(uint blend_dst_alpha) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_setBlendDstAlpha(swigCPtr, blend_dst_alpha);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint blendDstAlpha() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_blendDstAlpha(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Alpha test mode; its comparison value is set separately through setAlphaTestReference.
  /// </summary>
  public void setAlphaTest(uint alpha_test) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_setAlphaTest(swigCPtr, alpha_test);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint alphaTest() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_alphaTest(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is one wrapping mode per coordinate: S here, T and R below, each stored independently.
  /// </summary>
  public void setTextureWrappingModeS(uint texture_wrapping_mode_S) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_setTextureWrappingModeS(swigCPtr, texture_wrapping_mode_S);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint textureWrappingModeS() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_textureWrappingModeS(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTextureWrappingModeT(uint texture_wrapping_mode_T) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_setTextureWrappingModeT(swigCPtr, texture_wrapping_mode_T);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint textureWrappingModeT() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_textureWrappingModeT(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTextureWrappingModeR(uint texture_wrapping_mode_R) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_setTextureWrappingModeR(swigCPtr, texture_wrapping_mode_R);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint textureWrappingModeR() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_textureWrappingModeR(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The red, green, blue and alpha components are separate uint fields, passed through without
  /// range checks.
  /// </summary>
  public void setRed(uint red) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_setRed(swigCPtr, red);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint red() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_red(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setGreen(uint green) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_setGreen(swigCPtr, green);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint green() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_green(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBlue(uint blue) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_setBlue(swigCPtr, blue);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint blue() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_blue(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAlpha(uint alpha) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_setAlpha(swigCPtr, alpha);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint alpha() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_alpha(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with setAlphaTest; the two values are stored independently.
  /// </summary>
  public void setAlphaTestReference(uint alpha_test_reference) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_setAlphaTestReference(swigCPtr, alpha_test_reference);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint alphaTestReference() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_alphaTestReference(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper (false) around the native transformation. Use
  /// hasTextureTransformation to learn whether one is present.
  /// </summary>
  public OdPrcTextureTransformation textureTransformation() {
    OdPrcTextureTransformation ret = new OdPrcTextureTransformation(OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_textureTransformation__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether a transformation is present; removeTextureTransformation below clears it.
  /// </summary>
  public bool hasTextureTransformation() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_hasTextureTransformation(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeTextureTransformation() {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_removeTextureTransformation(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected; takes a raw pointer rather than a wrapper, so it can ask for the native
  /// class name of any pointer.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the picture's pointer through OdPrcPicture.getCPtr, so null is sent as a zero pointer.
  /// </summary>
  public void setpicture(OdPrcPicture value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_setpicture(swigCPtr, OdPrcPicture.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the mapping type's pointer; null becomes a zero pointer.
  /// </summary>
  public void settextureMappingType(OdPrcTextureMappingType value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_settextureMappingType(swigCPtr, OdPrcTextureMappingType.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Checks all 16 overridable members in a fixed order, and index N always pairs swigMethodTypesN
  /// with swigDelegateN. Only overridden members get a delegate; for example, a subclass overriding
  /// only prcType leaves every slot null except swigDelegate15. The argument order in
  /// director_connect must stay in step with these indices.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcTextureDefinition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcTextureDefinition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcTextureDefinition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcTextureDefinition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcTextureDefinition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcTextureDefinition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcTextureDefinition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcTextureDefinition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcTextureDefinition_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcTextureDefinition_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcTextureDefinition_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcTextureDefinition_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcTextureDefinition_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcTextureDefinition_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcTextureDefinition_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcTextureDefinition_15(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Looks up the member on the runtime type by name and exact parameter types, including
  /// non-public instance members. It returns true only when the declaring type is a strict
  /// subclass: for a plain OdPrcTextureDefinition, DeclaringType is the class itself and
  /// IsSubclassOf gives false. The dispatching members repeat this reflection lookup on every call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcTextureDefinition));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code passes a raw pointer. It is wrapped with flags false, false, the managed queryX
  /// runs, and the result's handle is returned; a null result becomes a zero pointer through
  /// getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass,false,false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the managed isA result; null becomes a zero pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are not allowed to escape into the native caller. The three error types are
  /// handed to throw_native_OdError, and any other exception is passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource,false,false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native side receives the drawable type as an int, so the managed value is cast before
  /// returning.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Returns the managed override's answer directly, without translating exceptions.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The lambda lets each catch report the error to native code and then rethrow, so a
  /// value-returning path has no fall-through without a result. On success, it returns the handle
  /// of id()'s result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return ((System.Func<global::System.IntPtr>)(() => { try {
    var ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()); return ret.Handle;; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
throw e;
    }}
) ) () ;
  }

  /// <summary>
  /// Wraps the native cache pointer without taking ownership (false, false) and uses the same
  /// four-level exception translation as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode,false,false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of gsNode(); a null result becomes a zero pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the traits pointer and returns the override's uint flags unchanged; exceptions are not
  /// translated here.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr traits) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits,false,false));
  }

  /// <summary>
  /// Wraps the world-draw pointer and returns the override's bool as is.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr wd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd,false,false));
  }

  /// <summary>
  /// Void callbacks like this one catch and translate exceptions, in the same order as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr vd) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd,false,false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd,false,false));
  }

  /// <summary>
  /// Parameterless; returns the override's flags directly.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The filer pointer is wrapped without ownership, so the native stream stays under the caller's
  /// control. Exceptions are translated as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
    try {
      this.prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream,false,false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrapping and exception translation as SwigDirectorMethodprcOut, for reading.
  /// </summary>
  private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
    try {
      this.prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream,false,false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the virtual prcType, which reaches the override; a base call from the override then
  /// takes the Explicit entry.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

    /// <summary>
    /// Each array is a parameter-type list that GetMethod uses to pick the exact overload; empty
    /// arrays select parameterless overloads. Their indices match the delegate indices used in
    /// SwigDirectorConnect.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] {  };
    /// <summary>
    /// The delegate signatures seen by native code: object arguments and results travel as IntPtr,
    /// and the drawable type travels as int.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdPrcTextureDefinition_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdPrcTextureDefinition_1();
    public delegate void SwigDelegateOdPrcTextureDefinition_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateOdPrcTextureDefinition_3();
    public delegate bool SwigDelegateOdPrcTextureDefinition_4();
    public delegate global::System.IntPtr SwigDelegateOdPrcTextureDefinition_5();
    public delegate void SwigDelegateOdPrcTextureDefinition_6(global::System.IntPtr pGsNode);
    public delegate global::System.IntPtr SwigDelegateOdPrcTextureDefinition_7();
    public delegate uint SwigDelegateOdPrcTextureDefinition_8(global::System.IntPtr traits);
    public delegate bool SwigDelegateOdPrcTextureDefinition_9(global::System.IntPtr wd);
    public delegate void SwigDelegateOdPrcTextureDefinition_10(global::System.IntPtr vd);
    public delegate uint SwigDelegateOdPrcTextureDefinition_11(global::System.IntPtr vd);
    public delegate uint SwigDelegateOdPrcTextureDefinition_12();
    public delegate void SwigDelegateOdPrcTextureDefinition_13(global::System.IntPtr pStream);
    public delegate void SwigDelegateOdPrcTextureDefinition_14(global::System.IntPtr pStream);
    public delegate uint SwigDelegateOdPrcTextureDefinition_15();
  }
}
