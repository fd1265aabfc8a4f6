/*
 * Side of an element where a caulk joint sits, with explicit integer values.
 */
namespace FendeVio.Core.Metadata;

public enum CaulkJointLocation
{
    Top = 0,
    Bottom = 1,
    Left = 2,
    Right = 3,
}
