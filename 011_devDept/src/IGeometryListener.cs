/// <summary>
/// Receives the geometry events of a COM connection point: a point, a matrix cell layout and a
/// textured vector rectangle.
/// </summary>
internal interface IGeometryListener
{
    void RaisePointEvent(float x, float y);

    void RaiseMatrixEvent(float x, float y, float width, float height, float elementWidth, float elementHeight, float selectionWidth, float selectionHeight, float x1, float y1, float x2, float y2);

    void RaiseVectorEvent(float x, float y, float width, float height, float texportion, float bumpportion, float texVertMod);
}
