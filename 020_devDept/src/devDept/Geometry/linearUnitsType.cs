/*
 * Names units of length by fixed numbers; supportedLinearUnitsType shifts 1 by each number to make
 * its flags, so renumbering changes them.
 */
namespace devDept.Geometry
{
    /// <summary>Units of length.</summary>
    public enum linearUnitsType
    {
        Unitless = 0,
        Inches = 1,
        Feet = 2,
        Miles = 3,
        Millimeters = 4,
        Centimeters = 5,
        Meters = 6,
        Kilometers = 7,
        Microinches = 8,
        Mils = 9,
        Yards = 10,
        /// <summary>
        /// Has no flag in supportedLinearUnitsType.
        /// </summary>
        NotSupported = 11,
        Nanometers = 12,
        Microns = 13,
        Decimeters = 14,
        Decameters = 15,
        Hectometers = 16,
        Gigameters = 17
    }
}
