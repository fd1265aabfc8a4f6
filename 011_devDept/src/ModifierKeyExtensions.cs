/*
 * Maps each modifier combination to a fixed code: single keys 10, 20 and 30, pairs 100 to 120, all
 * three 200.
 */
#region

using devDept.Eyeshot.Control;

#endregion

internal static class ModifierKeyExtensions
{
    public static int ToCodeValue(this modifierKeys keys)
    {
        switch (keys)
        {
            case modifierKeys.None:
                return 0;
            case modifierKeys.Ctrl:
                return 10;
            case modifierKeys.Alt:
                return 20;
            case modifierKeys.Shift:
                return 30;
            case modifierKeys.CtrlAlt:
                return 100;
            case modifierKeys.CtrlShift:
                return 110;
            case modifierKeys.ShiftAlt:
                return 120;
            case modifierKeys.CtrlShiftAlt:
                return 200;
            // Values not listed here give 0, the same as None.
            default:
                return 0;
        }
    }
}
