namespace devDept.Eyeshot.Control
{
    /// <summary>A combination of modifier keys.</summary>
    public enum modifierKeys
    {
        None,
        Alt,
        Ctrl,
        CtrlAlt,
        CtrlShift,
        CtrlShiftAlt,
        Shift,
        ShiftAlt
    }
}
