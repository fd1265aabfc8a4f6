namespace devDept.Eyeshot.Control
{
    /// <summary>The settings of the shaded display mode.</summary>
    public class DisplayModeSettingsShaded : DisplayModeSettings
    {
    }
}
