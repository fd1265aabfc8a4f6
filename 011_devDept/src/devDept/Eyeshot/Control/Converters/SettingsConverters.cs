using System.ComponentModel;

namespace devDept.Eyeshot.Control.Converters
{
    /// <summary>Shows a viewport border's settings as expandable properties in a property grid.</summary>
    public class BorderConverter : ExpandableObjectConverter
    {
    }

    /// <summary>Shows the viewports' buttons' settings as expandable properties in a property grid.</summary>
    public class ButtonSettingsConverter : ExpandableObjectConverter
    {
    }
}
