/*
 * Holds toolbar button layout values as a plain object: size, corner radius, gap between buttons
 * and highlight color, with defaults of 32, 0, 5 and crimson. Size is stored unscaled and returned
 * multiplied by the display scaling of the owning Workspace, or of the system when no workspace is
 * set. Most values have internal helpers that report whether the value differs from its default
 * and reset it. Together with HasCustomValues, these let callers see which settings are
 * non-default.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using devDept.Eyeshot.Control.Converters;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    [TypeConverter(typeof(ButtonSettingsConverter))]
    public class ButtonSettings
    {
        public ButtonSettings() :
            this(GetDefaultSize(), GetDefaultCornerRadius(), GetDefaultGap(), GetDefaultHighlightColor())
        {
        }

        /// <summary>
        /// Assignments go through the property setters, so a non-positive size throws here as well.
        /// </summary>
        public ButtonSettings(int buttonSize, int buttonCornerRadius, int gap, Color buttonHighlightColor)
        {
            Size           = buttonSize;
            CornerRadius   = buttonCornerRadius;
            HighlightColor = RenderContextUtility.ConvertColor(buttonHighlightColor);
            Gap            = gap;
        }

        /// <summary>
        /// While this is null, scaling falls back to the system-wide level.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Workspace OwnerWorkspace;

        private SizeF GetScalingLevel()
        {
            return OwnerWorkspace != null ? OwnerWorkspace.GetScalingLevel() : UtilityEx.GetScalingLevel();
        }

        [Description("Button size.")]
        public int Size
        {
            // Scaling uses the height factor and truncates. Stored 32 at a factor of 1.25 returns
            // 40, and at 1.3 returns 41 (41.6 cut down).
            get => (int) (_size * GetScalingLevel().Height);
            set
            {
                // Zero and negative sizes are rejected before assignment, so _size keeps its
                // previous value when this throws.
                if (value <= 0) throw new EyeshotException(ResourceDecoder.Lookup(665502555));

                _size = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _size;

        internal static int GetDefaultSize()
        {
            return 32;
        }

        internal bool HasCustomSize()
        {
            // Compares the stored size, so display scaling alone never makes the size count as
            // custom.
            return _size != GetDefaultSize();
        }

        internal void ResetSize()
        {
            Size = GetDefaultSize();
        }

        [Description("Button corner radius.")]
        public int CornerRadius
        {
            get => _cornerRadius;
            // There is no range check, so any integer is accepted, including a negative one; the
            // same holds for Gap.
            set => _cornerRadius = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _cornerRadius;

        internal static int GetDefaultCornerRadius()
        {
            return 0;
        }

        internal bool HasCustomCornerRadius()
        {
            return CornerRadius != GetDefaultCornerRadius();
        }

        internal void ResetCornerRadius()
        {
            CornerRadius = GetDefaultCornerRadius();
        }

        [Description("The button highlight color.")]
        public System.Windows.Media.Brush HighlightColor
        {
            // The value is held as a System.Drawing.Color and converted between brush and color on
            // every get and set.
            get => RenderContextUtility.ConvertColor(_buttonHighlightColor);
            set => _buttonHighlightColor = RenderContextUtility.ConvertColor(value);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Color _buttonHighlightColor;

        internal static Color GetDefaultHighlightColor()
        {
            return Color.Crimson;
        }

        [Description("Distance between ToolBar Buttons.")]
        public int Gap
        {
            get => _gap;
            set => _gap = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _gap;

        internal static int GetDefaultGap()
        {
            return 5;
        }

        internal bool HasCustomGap()
        {
            return Gap != GetDefaultGap();
        }

        internal void ResetGap()
        {
            Gap = GetDefaultGap();
        }

        /// <summary>
        /// The ARGB comparison treats Color.Crimson as equal to the same color built from its
        /// components, which Color.Equals would not. Size here is the stored, unscaled value.
        /// </summary>
        internal bool HasCustomValues()
        {
            return
                _size != GetDefaultSize() ||
                CornerRadius != GetDefaultCornerRadius() ||
                _buttonHighlightColor.ToArgb() != GetDefaultHighlightColor().ToArgb() ||
                Gap != GetDefaultGap();
        }
    }
}
