/*
 * Machining tool kinds, each member's number fixed by an explicit integer value.
 */
namespace FendeVio.Core.Fabrication;

public enum FabricationToolKind
{
    Drill = 0,
    EndMill = 1,
    Saw = 2
}
