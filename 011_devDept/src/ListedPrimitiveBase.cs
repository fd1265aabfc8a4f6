/*
 * Abstract primitive buffer that gives subclasses two lists of T0, primaryItems and
 * secondaryItems. Neither constructor creates them, so they stay null until a subclass assigns
 * them. The second constructor passes the vertex data to PrimitiveBuffer unchanged.
 */
using System.Collections.Generic;
using System.Diagnostics;

internal abstract class ListedPrimitiveBase<T0, T1> : PrimitiveBuffer<T1>
    where T1 : PrimitiveOwner
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    protected System.Collections.Generic.List<T0> primaryItems;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    protected System.Collections.Generic.List<T0> secondaryItems;

    protected ListedPrimitiveBase()
        : base()
    { }

    protected ListedPrimitiveBase(
        T1 entity,
        int numVertices,
        float[] positions,
        int[] colors,
        devDept.Graphics.primitiveType primitiveType,
        int numPrimitives) :
            base(entity, numVertices, positions, colors, primitiveType, numPrimitives)
    { }
}
