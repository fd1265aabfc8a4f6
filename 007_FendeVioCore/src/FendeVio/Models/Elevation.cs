using System.Collections.Generic;
using System.Drawing;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;

namespace FendeVio.Models
{
    /// <summary>
    /// One elevation of a job: an opening of a width and height divided into panels, built with a
    /// framing system, and shaped by the user's commands.
    /// </summary>
    public class Elevation
    {
        public string Id { get; set; }
        public string Name { get; set; }
        /// <summary>The elevation's mark.</summary>
        public string Code { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public string BaseName => Code;
        public int Quantity { get; set; } = 1;
        public int NumberOfPanels { get; set; }
        public double OriginalWidth { get; set; }
        public double OriginalHeight { get; set; }
        public ElevationTypesEnum ElevationType { get; set; }
        public bool IsPunchOpening { get; set; }
        /// <summary>Panels that no command sizes share the width left equally instead of by rounding.</summary>
        public bool MakeUnmodifiedPanelsEqual { get; set; }
        /// <summary>The framing system's id.</summary>
        public string FrameId { get; set; }
        public string FinishId { get; set; }
        public CaulkJoints CaulkJoints { get; set; } = new CaulkJoints();
        public ElevationSettings Settings { get; set; } = new ElevationSettings();
        public List<ElevationCommand> Commands { get; set; } = new List<ElevationCommand>();
        public List<CenterLine> CenterLines { get; set; } = new List<CenterLine>();
        public List<Annotation> Annotations { get; set; } = new List<Annotation>();
        public ElevationLaborRules Labor { get; set; }
        /// <summary>Set when the elevation changed since its metadata was last generated.</summary>
        public bool IsDirty { get; set; }

        public static string GetMarkAndDescription(Elevation elevation)
        {
            return string.IsNullOrEmpty(elevation.Name) ? elevation.Code : elevation.Code + " - " + elevation.Name;
        }
    }

    /// <summary>The caulk joints around an elevation; an unset side takes the framing system's.</summary>
    public class CaulkJoints
    {
        public double? Left { get; set; }
        public double? Top { get; set; }
        public double? Right { get; set; }
        public double? Bottom { get; set; }
    }

    public class ElevationSettings
    {
        /// <summary>Panel widths are rounded down to this precision: 1 tenths (metric), 0 whole units, -1 to -6 halves to 64ths of an inch.</summary>
        public int Precision { get; set; } = -4;
        /// <summary>The last panel also gets a rounded width (the rounding is then lost at the end).</summary>
        public bool RoundLastPanel { get; set; }
    }

    /// <summary>A note placed on the drawing of an elevation.</summary>
    public abstract class Annotation
    {
        public double OriginX { get; set; }
        public double OriginY { get; set; }
        public Color Color { get; set; }
    }

    public class TextAnnotation : Annotation
    {
        public string Note { get; set; }
        public double FontSize { get; set; } = 8;
        public bool? IsRed { get; set; }
    }

    public class LeaderAnnotation : Annotation
    {
        public string Note { get; set; }
        public double FontSize { get; set; } = 8;
        public bool? IsRed { get; set; }
        /// <summary>The leader's points as (x, y), from the text to the arrow.</summary>
        public List<Tuple<double, double>> LeaderPoints { get; set; } = new List<Tuple<double, double>>();
    }

    public class PanelCommand
    {
        public int FromPanel { get; set; }
        public int ToPanel { get; set; }
    }
}
