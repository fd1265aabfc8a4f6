/*
 * Holds a framing system as settable data: its member assemblies, a fallback profile, depth and
 * glass thickness, default glass bites, perimeter caulk joints, flags for continuous and
 * interrupting members, adaptor and gasket deducts with an allowance, and lists of glazing, SSG
 * glazing and stop adaptor options, joint configurations, accessories and lineal components.
 * GlazingOption gathers the adaptors, gaskets, setting block, chair and fastener layout for one
 * glass thickness. Apart from DeepCopy nothing here computes a value, and each list starts empty
 * when an instance is constructed.
 */
using System.Collections.Generic;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Json;

namespace FendeVio.Models
{
    /// <summary>
    /// A storefront or curtain-wall system: its members (assemblies) and the rules by which they
    /// meet, its caulk joints, glazing options, joints and accessories.
    /// </summary>
    public class FramingSystem
    {
        /// <summary>
        /// Copies through JsonSettings.DeepCopy as Entrance does, unlike GlassProduct, which clones
        /// memberwise.
        /// </summary>
        public FramingSystem DeepCopy() => JsonSettings.DeepCopy(this);

        public string Id { get; set; }
        public string Description { get; set; }
        public FrameCategory Category { get; set; }
        public List<FramingSystemAssembly> Assemblies { get; set; } = new List<FramingSystemAssembly>();
        /// <summary>Profile of a member whose assembly the system does not list.</summary>
        public double Profile { get; set; }
        public double Depth { get; set; }
        public double GlassThickness { get; set; }
        public double DefaultHorizontalGlassBite { get; set; }
        public double DefaultVerticalGlassBite { get; set; }
        /// <summary>
        /// These per-side values are used for each side of an elevation whose CaulkJoints value is
        /// null; an elevation that sets a side overrides only that side.
        /// </summary>
        public double LeftCaulkJoint { get; set; }
        public double TopCaulkJoint { get; set; }
        public double RightCaulkJoint { get; set; }
        public double BottomCaulkJoint { get; set; }
        public bool HasContinuousHead { get; set; }
        public bool HasContinuousSill { get; set; }
        public bool HasFaceCovers { get; set; }
        public bool HasPressurePlates { get; set; }
        public bool WallJambsInterruptHead { get; set; }
        public bool WallJambsInterruptSill { get; set; }
        public bool WallJambsInterruptContinuousHead { get; set; }
        public bool WallJambsInterruptContinuousSill { get; set; }
        public bool DoorJambsInterruptContinuousHead { get; set; }
        public bool DoorJambsInterruptContinuousSill { get; set; }
        public bool SubframeAdjacentVerticalsDoNotInterruptPerimeterCaulk { get; set; }
        public bool IsVerticalAdaptorContinuous { get; set; }
        public bool VerticalSsgAdaptorIsFullWidth { get; set; }
        /// <summary>Adaptor and gasket length deducts (against the daylight opening).</summary>
        public double VerticalAdatporATD { get; set; }
        public double HorizontalAdaptorATD { get; set; }
        public double VerticalGasketATD { get; set; }
        public double HorizontalGasketATD { get; set; }
        /// <summary>Gasket ordered beyond its length, as a fraction (0.03: 3% more).</summary>
        public double GasketAllowance { get; set; }
        /// <summary>
        /// Regular and SSG glazing options are held in separate lists of the same GlazingOption
        /// type.
        /// </summary>
        public List<GlazingOption> GlazingOptions { get; set; } = new List<GlazingOption>();
        public List<GlazingOption> SsgGlazingOptions { get; set; } = new List<GlazingOption>();
        public List<StopAdapterOption> StopAdaptorOptions { get; set; } = new List<StopAdapterOption>();
        public List<JointConfiguration> JointAssemblies { get; set; } = new List<JointConfiguration>();
        public List<AccessoryList> AccessoryLists { get; set; } = new List<AccessoryList>();
        public List<LinealComponent> LinealComponents { get; set; } = new List<LinealComponent>();
    }

    /// <summary>The adaptors, gaskets, setting blocks and fasteners used for one glass thickness.</summary>
    public class GlazingOption
    {
        public double GlassThickness { get; set; }
        public string InteriorAdaptor { get; set; }
        public string ExteriorAdaptor { get; set; }
        public string InteriorGasket { get; set; }
        public string ExteriorGasket { get; set; }
        public string SettingBlock { get; set; }
        public string SettingChair { get; set; }
        public string Fastener { get; set; }
        public double FastenerSpacing { get; set; }
        public double FastenerDistanceFromEnds { get; set; }
    }
}
