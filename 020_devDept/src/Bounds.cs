/// <summary>The feature of a triangle that lies nearest to a point: one of its vertices, one of its edges, or its inside.</summary>
internal enum Bounds
{
    v0,
    v1,
    v2,
    edge_v0_v1,
    edge_v1_v2,
    edge_v0_v2,
    face
}
