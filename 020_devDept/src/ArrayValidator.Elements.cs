/// <summary>
/// The check of an element matrix against its element type.
/// </summary>
internal static partial class ArrayValidator
{
    /// <summary>
    /// Whether the elements hold as many indices each as the type's elements have nodes, each below
    /// count; a mixed or unknown type only checks the indices.
    /// </summary>
    public static bool IsValid(MatrixView elements, MeshElementType type, uint count)
    {
        uint nodes = NodeCount(type);
        if (nodes != 0u && !elements.IsEmpty() && elements.ElementWidth() != nodes)
            return false;
        return IsValid((ElementCollector)elements, count);
    }

    private static uint NodeCount(MeshElementType type)
    {
        switch (type)
        {
            case MeshElementType.CM2_NODE: return 1u;
            case MeshElementType.CM2_EDGE2: return 2u;
            case MeshElementType.CM2_EDGE3: return 3u;
            case MeshElementType.CM2_FACET3: return 3u;
            case MeshElementType.CM2_FACEQ4: return 4u;
            case MeshElementType.CM2_FACET6: return 6u;
            case MeshElementType.CM2_FACEQ8: return 8u;
            case MeshElementType.CM2_FACEQ9: return 9u;
            case MeshElementType.CM2_TETRA4: return 4u;
            case MeshElementType.CM2_TETRA10: return 10u;
            case MeshElementType.CM2_PYRAMID5: return 5u;
            case MeshElementType.CM2_PYRAMID13: return 13u;
            case MeshElementType.CM2_PYRAMID14: return 14u;
            case MeshElementType.CM2_WEDGE6: return 6u;
            case MeshElementType.CM2_WEDGE15: return 15u;
            case MeshElementType.CM2_WEDGE18: return 18u;
            case MeshElementType.CM2_HEXA8: return 8u;
            case MeshElementType.CM2_HEXA20: return 20u;
            case MeshElementType.CM2_HEXA27: return 27u;
            default: return 0u;
        }
    }
}
