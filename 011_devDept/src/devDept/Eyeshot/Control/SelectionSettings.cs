using System.Drawing;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// How the selected entities are drawn: their color (static, and while a dynamic selection is being made), the
    /// scale of their line weight and the halo around them. The default colors are a guess (the code does not state
    /// them): yellow, and light blue while selecting.
    /// </summary>
    public class SelectionSettings : ISelectionSettings
    {
        public Color Color { get; set; } = GetDefaultColor();

        public Color ColorDynamic { get; set; } = GetDefaultColorDynamic();

        public float LineWeightScaleFactor { get; set; } = GetDefaultLineWeightScaleFactor();

        /// <summary>The halo's color next to the entity and at its outer rim.</summary>
        public Color HaloInnerColor { get; set; } = Color.White;

        public Color HaloOuterColor { get; set; } = GetDefaultColor();

        /// <summary>The halo's width around faces and around wires, in pixels.</summary>
        public int HaloWidthPolygons { get; set; } = 3;

        public int HaloWidthWires { get; set; } = 2;

        public static Color GetDefaultColor() => Color.Yellow;

        public static Color GetDefaultColorDynamic() => Color.FromArgb(255, 128, 192, 255);

        public static float GetDefaultLineWeightScaleFactor() => 1.0f;

        public SelectionSettings Clone() => (SelectionSettings)MemberwiseClone();
    }

    /// <summary>
    /// The hidden-lines display mode: how its lines are colored, whether the faces are lit, whether the hidden lines
    /// are drawn dashed, and the wires' color and thickness. Defaults are a guess: one color (black) and solid lines.
    /// </summary>
    public class HiddenLinesSettings : DisplayModeSettings, IHiddenLinesSettings
    {
        public hiddenLinesColorMethodType ColorMethod { get; set; } = hiddenLinesColorMethodType.SingleColor;

        public bool Lighting { get; set; }

        public bool DashedHiddenLines { get; set; }

        /// <summary>The dash pattern of the hidden lines (a line stipple's 16 bits).</summary>
        public short DashedHiddenLinesPattern { get; set; } = 0x00FF;

        public Color WireColor { get; set; } = Color.Black;

        public float WireThickness { get; set; } = 1;
    }
}
