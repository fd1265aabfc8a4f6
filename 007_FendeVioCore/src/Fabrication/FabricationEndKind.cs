/*
 * Ways a fabricated part's end is cut, each with an explicit integer value.
 */
namespace FendeVio.Core.Fabrication;

public enum FabricationEndKind
{
    Square = 0,
    Miter = 1,
    Bevel = 2
}
