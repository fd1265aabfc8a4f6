/*
 * Abstract cost contract over a frame, a buffer pair and two indices; Update reports an index and
 * a cost through its ref parameters.
 */
using devDept.Geometry;

internal abstract class CostModel
{
    public abstract double Evaluate(CoordinateFrame frame, BufferPair buffers, uint first, uint second);

    public abstract void Update(CoordinateFrame frame, BufferPair buffers, uint first, uint second, double value, ref int index, ref double cost);

    public abstract double Evaluate(CoordinateFrame frame, BufferPair buffers, uint first, uint second, Options options);
}
