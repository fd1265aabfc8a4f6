using System;

namespace devDept.Eyeshot
{
    /// <summary>
    /// The selection flags of an item: the permanent selection (drawn as the static selection),
    /// the temporary one of a selection in progress (drawn as the dynamic one) and the mark of the
    /// items selected by the last action.
    /// </summary>
    [Flags]
    public enum selectionStatusType : byte
    {
        None = 0,
        Undefined = None,
        Unselected = None,
        Off = None,
        Permanent = 1,
        Selected = Permanent,
        Static = Permanent,
        StandardSelection = Permanent,
        Temporary = 2,
        Dynamic = Temporary,
        Recently = 4
    }
}
