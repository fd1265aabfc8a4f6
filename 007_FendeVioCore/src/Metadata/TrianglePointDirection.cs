/*
 * Which way a triangle points, with NotATriangle as the zero-valued default.
 */
namespace FendeVio.Core.Metadata;

public enum TrianglePointDirection
{
    NotATriangle = 0,
    Left = 1,
    Right = 2
}
