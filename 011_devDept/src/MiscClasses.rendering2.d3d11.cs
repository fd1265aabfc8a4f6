/*
 * Holds static lookup tables for 3D mouse buttons and answers name queries against them. Keys
 * lists the buttons in a fixed order, and Labels pairs each position of Keys with a short English
 * label. Descriptions pairs keys, including an invalid key, with text fetched from
 * ResourceDecoder.Lookup when the type is first initialized. GetLabel and GetDescription search
 * these tables by key and return a fallback string when nothing matches.
 */
using devDept.Eyeshot.Control.Mouse3D;

internal static class Mouse3DKeyNames
{
    /// <summary>
    /// Pairs a button key with its display label; both fields are public and can be changed after
    /// construction.
    /// </summary>
    public sealed class KeyLabel
    {
        public virtualKey Key;
        public string Label;
    }

    /// <summary>
    /// Pairs a key with the description text that GetDescription returns for it.
    /// </summary>
    public sealed class KeyDescription
    {
        public virtualKey Key;
        public string Description;
    }

    public static class KeyTables
    {
        /// <summary>
        /// Order matters here because Labels reads Keys by position, so inserting or reordering
        /// entries shifts which key each label is attached to. The 35 entries run from the menu
        /// button through tilt counter-clockwise.
        /// </summary>
        internal static virtualKey[] Keys = new virtualKey[]
        {
            virtualKey.V3DkMenu,
            virtualKey.V3DkFit,
            virtualKey.V3DkTop,
            virtualKey.V3DkLeft,
            virtualKey.V3DkRight,
            virtualKey.V3DkFront,
            virtualKey.V3DkBottom,
            virtualKey.V3DkBack,
            virtualKey.V3DkRollCw,
            virtualKey.V3DkRollCcw,
            virtualKey.V3DkIso1,
            virtualKey.V3DkIso2,
            virtualKey.V3Dk1,
            virtualKey.V3Dk2,
            virtualKey.V3Dk3,
            virtualKey.V3Dk4,
            virtualKey.V3Dk5,
            virtualKey.V3Dk6,
            virtualKey.V3Dk7,
            virtualKey.V3Dk8,
            virtualKey.V3Dk9,
            virtualKey.V3Dk10,
            virtualKey.V3DkEsc,
            virtualKey.V3DkAlt,
            virtualKey.V3DkShift,
            virtualKey.V3DkCtrl,
            virtualKey.V3DkRotate,
            virtualKey.V3DkPanzoom,
            virtualKey.V3DkDominant,
            virtualKey.V3DkPlus,
            virtualKey.V3DkMinus,
            virtualKey.V3DkSpinCw,
            virtualKey.V3DkSpinCcw,
            virtualKey.V3DkTiltCw,
            virtualKey.V3DkTiltCcw
        };

        /// <summary>
        /// This is computed once from Keys.Length during type initialization, giving 35 here.
        /// Replacing Keys later leaves Count unchanged.
        /// </summary>
        internal static uint Count = (uint)Keys.Length;

        /// <summary>
        /// Static initializers run in textual order, so Keys must stay declared above this array;
        /// otherwise Keys would still be null here and type initialization would throw. The
        /// explicit size 35 must match the number of initializers or the code will not compile.
        /// Index 0x22 (34) is the last slot of Keys.
        /// </summary>
        internal static KeyLabel[] Labels = new KeyLabel[35]
        {
            new KeyLabel{ Key = Keys[0x0], Label = "Shortcut Menu button." },
            new KeyLabel{ Key = Keys[0x1], Label = "Fit All button." },
            new KeyLabel{ Key = Keys[0x2], Label = "View Top button." },
            new KeyLabel{ Key = Keys[0x3], Label = "View Left button." },
            new KeyLabel{ Key = Keys[0x4], Label = "View Right button." },
            new KeyLabel{ Key = Keys[0x5], Label = "View Front button." },
            new KeyLabel{ Key = Keys[0x6], Label = "View Bottom button." },
            new KeyLabel{ Key = Keys[0x7], Label = "View Back button." },
            new KeyLabel{ Key = Keys[0x8], Label = "View Roll CW button." },
            new KeyLabel{ Key = Keys[0x9], Label = "View Roll CCW button." },
            new KeyLabel{ Key = Keys[0xA], Label = "Isometric View 1 button." },
            new KeyLabel{ Key = Keys[0xB], Label = "Isometric View 2 button." },
            new KeyLabel{ Key = Keys[0xC], Label = "Assignable Function 1 button." },
            new KeyLabel{ Key = Keys[0xD], Label = "Assignable Function 2 button." },
            new KeyLabel{ Key = Keys[0xE], Label = "Assignable Function 3 button." },
            new KeyLabel{ Key = Keys[0xF], Label = "Assignable Function 4 button." },
            new KeyLabel{ Key = Keys[0x10], Label = "Assignable Function 5 button." },
            new KeyLabel{ Key = Keys[0x11], Label = "Assignable Function 6 button." },
            new KeyLabel{ Key = Keys[0x12], Label = "Assignable Function 7 button." },
            new KeyLabel{ Key = Keys[0x13], Label = "Assignable Function 8 button." },
            new KeyLabel{ Key = Keys[0x14], Label = "Assignable Function 9 button." },
            new KeyLabel{ Key = Keys[0x15], Label = "Assignable Function 10 button." },
            new KeyLabel{ Key = Keys[0x16], Label = "ESCAPE key button." },
            new KeyLabel{ Key = Keys[0x17], Label = "ALT key button." },
            new KeyLabel{ Key = Keys[0x18], Label = "SHIFT key button." },
            new KeyLabel{ Key = Keys[0x19], Label = "CTRL key button." },
            new KeyLabel{ Key = Keys[0x1A], Label = "Rotation Mode button." },
            new KeyLabel{ Key = Keys[0x1B], Label = "Pan-Zoom Mode button." },
            new KeyLabel{ Key = Keys[0x1C], Label = "Dominant Mode button." },
            new KeyLabel{ Key = Keys[0x1D], Label = "Zoom In button." },
            new KeyLabel{ Key = Keys[0x1E], Label = "Zoom Out button." },
            new KeyLabel{ Key = Keys[0x1F], Label = "Spin Clockwise button." },
            new KeyLabel{ Key = Keys[0x20], Label = "Spin Counter-clockwise button." },
            new KeyLabel{ Key = Keys[0x21], Label = "Tilt Clockwise button." },
            new KeyLabel{ Key = Keys[0x22], Label = "Tilt Counter-clockwise button." }
        };

        /// <summary>
        /// Unlike Labels, this table names its keys directly and starts with V3DkInvalid, giving 36
        /// entries. Every description is fetched through ResourceDecoder.Lookup as soon as the
        /// class is initialized, so an exception there surfaces as a TypeInitializationException on
        /// first use.
        /// </summary>
        internal static KeyDescription[] Descriptions = new KeyDescription[]
        {
            new KeyDescription{ Key = virtualKey.V3DkInvalid, Description = ResourceDecoder.Lookup(665467717) },
            new KeyDescription{ Key = virtualKey.V3DkMenu, Description = ResourceDecoder.Lookup(665467734) },
            new KeyDescription{ Key = virtualKey.V3DkFit, Description = ResourceDecoder.Lookup(665467750) },
            new KeyDescription{ Key = virtualKey.V3DkTop, Description = ResourceDecoder.Lookup(665467767) },
            new KeyDescription{ Key = virtualKey.V3DkLeft, Description = ResourceDecoder.Lookup(665467780) },
            new KeyDescription{ Key = virtualKey.V3DkRight, Description = ResourceDecoder.Lookup(665467796) },
            new KeyDescription{ Key = virtualKey.V3DkFront, Description = ResourceDecoder.Lookup(665467815) },
            new KeyDescription{ Key = virtualKey.V3DkBottom, Description = ResourceDecoder.Lookup(665467830) },
            new KeyDescription{ Key = virtualKey.V3DkBack, Description = ResourceDecoder.Lookup(665467840) },
            new KeyDescription{ Key = virtualKey.V3DkRollCw, Description = ResourceDecoder.Lookup(665467856) },
            new KeyDescription{ Key = virtualKey.V3DkRollCcw, Description = ResourceDecoder.Lookup(665467901) },
            new KeyDescription{ Key = virtualKey.V3DkIso1, Description = ResourceDecoder.Lookup(665461769) },
            new KeyDescription{ Key = virtualKey.V3DkIso2, Description = ResourceDecoder.Lookup(665461785) },
            new KeyDescription{ Key = virtualKey.V3Dk1, Description = ResourceDecoder.Lookup(665461801) },
            new KeyDescription{ Key = virtualKey.V3Dk2, Description = ResourceDecoder.Lookup(665461820) },
            new KeyDescription{ Key = virtualKey.V3Dk3, Description = ResourceDecoder.Lookup(665461811) },
            new KeyDescription{ Key = virtualKey.V3Dk4, Description = ResourceDecoder.Lookup(665461830) },
            new KeyDescription{ Key = virtualKey.V3Dk5, Description = ResourceDecoder.Lookup(665461845) },
            new KeyDescription{ Key = virtualKey.V3Dk6, Description = ResourceDecoder.Lookup(665461864) },
            new KeyDescription{ Key = virtualKey.V3Dk7, Description = ResourceDecoder.Lookup(665461887) },
            new KeyDescription{ Key = virtualKey.V3Dk8, Description = ResourceDecoder.Lookup(665461874) },
            new KeyDescription{ Key = virtualKey.V3Dk9, Description = ResourceDecoder.Lookup(665461889) },
            new KeyDescription{ Key = virtualKey.V3Dk10, Description = ResourceDecoder.Lookup(665461908) },
            new KeyDescription{ Key = virtualKey.V3DkEsc, Description = ResourceDecoder.Lookup(665461930) },
            new KeyDescription{ Key = virtualKey.V3DkAlt, Description = ResourceDecoder.Lookup(665461947) },
            new KeyDescription{ Key = virtualKey.V3DkShift, Description = ResourceDecoder.Lookup(665461960) },
            new KeyDescription{ Key = virtualKey.V3DkCtrl, Description = ResourceDecoder.Lookup(665461979) },
            new KeyDescription{ Key = virtualKey.V3DkRotate, Description = ResourceDecoder.Lookup(665461995) },
            new KeyDescription{ Key = virtualKey.V3DkPanzoom, Description = ResourceDecoder.Lookup(665462005) },
            new KeyDescription{ Key = virtualKey.V3DkDominant, Description = ResourceDecoder.Lookup(665462022) },
            new KeyDescription{ Key = virtualKey.V3DkPlus, Description = ResourceDecoder.Lookup(665462034) },
            new KeyDescription{ Key = virtualKey.V3DkMinus, Description = ResourceDecoder.Lookup(665462050) },
            new KeyDescription{ Key = virtualKey.V3DkSpinCw, Description = ResourceDecoder.Lookup(665462093) },
            new KeyDescription{ Key = virtualKey.V3DkSpinCcw, Description = ResourceDecoder.Lookup(665462110) },
            new KeyDescription{ Key = virtualKey.V3DkTiltCw, Description = ResourceDecoder.Lookup(665462122) },
            new KeyDescription{ Key = virtualKey.V3DkTiltCcw, Description = ResourceDecoder.Lookup(665462135) }
        };

        /// <summary>
        /// Returns the description stored for key, or an empty string when no entry holds it.
        /// </summary>
        public static string GetDescription(virtualKey key)
        {
            // The fast path uses the key's integer value minus one as an index and accepts it only
            // if that slot holds the same key. For example, a key whose value is 3 reads
            // Descriptions[2] and returns at once if that entry is that key. Values of zero or
            // below, or above 36, skip this test, and the short-circuit && keeps the index in
            // range.
            if (0 < (int)key && (int)key <= Descriptions.Length && key == Descriptions[(int)key - 1].Key)
            {
                return Descriptions[(int)key - 1].Description;
            }

            // The linear scan handles keys whose integer value does not line up with their
            // position. It returns the first match, so a duplicated key would always yield its
            // earlier entry.
            for (uint i = 0U; i < (long)Descriptions.Length; i++)
            {
                if (Descriptions[i].Key == key)
                    return Descriptions[i].Description;
            }
            // An empty string, not null, is returned when the key is absent from the table.
            return string.Empty;
        }

        /// <summary>
        /// The short label is found by linear scan. Labels has no entry for V3DkInvalid, so that
        /// key falls through to the sentinel.
        /// </summary>
        public static string GetLabel(virtualKey key)
        {
            for (uint i = 0U; i < (long)Labels.Length; i++)
            {
                if (Labels[i].Key == key)
                    return Labels[i].Label;
            }
            // A fixed non-empty sentinel marks a key that has no label, unlike GetDescription,
            // which returns an empty string on a miss.
            return "VK_ALIAS_NOT_FOUND";
        }
    }
}
