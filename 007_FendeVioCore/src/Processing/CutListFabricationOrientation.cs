/*
 * Orientation, vertical or horizontal, in which cut-list parts are fabricated.
 */
namespace FendeVio.Core.Processing;

public enum CutListFabricationOrientation
{
    Vertical = 0,
    Horizontal = 1
}
