using System;

namespace devDept.Geometry
{
    /// <summary>
    /// The linear units a file format can state: one flag for each unit of <see cref="linearUnitsType"/>
    /// (the flag of a unit is 1 shifted by the unit's value; the code does not state the values).
    /// </summary>
    [Flags]
    public enum supportedLinearUnitsType
    {
        Unitless = 1 << linearUnitsType.Unitless,
        Inches = 1 << linearUnitsType.Inches,
        Feet = 1 << linearUnitsType.Feet,
        Miles = 1 << linearUnitsType.Miles,
        Millimeters = 1 << linearUnitsType.Millimeters,
        Centimeters = 1 << linearUnitsType.Centimeters,
        Meters = 1 << linearUnitsType.Meters,
        Kilometers = 1 << linearUnitsType.Kilometers,
        Microinches = 1 << linearUnitsType.Microinches,
        Mils = 1 << linearUnitsType.Mils,
        Yards = 1 << linearUnitsType.Yards,
        Nanometers = 1 << linearUnitsType.Nanometers,
        Microns = 1 << linearUnitsType.Microns,
        Decimeters = 1 << linearUnitsType.Decimeters,
        Decameters = 1 << linearUnitsType.Decameters,
        Hectometers = 1 << linearUnitsType.Hectometers,
        Gigameters = 1 << linearUnitsType.Gigameters,
        All = Unitless | Inches | Feet | Miles | Millimeters | Centimeters | Meters | Kilometers | Microinches | Mils | Yards | Nanometers | Microns | Decimeters | Decameters | Hectometers | Gigameters
    }
}
