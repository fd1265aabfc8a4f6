/*
 * Subscribes itself as an event sink on a COM connection point and passes each of three geometry
 * callbacks unchanged to the listener given at construction. The constructor finds the connection
 * point by interface id, calls Advise and keeps the returned cookie. Dispose calls Unadvise once
 * and resets the cookie, so a second Dispose does nothing.
 */
#region

using devDept.Geometry;
using System;

#endregion

internal sealed class EventForwarder : IGeometryListener, IDisposable
{
    private readonly System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
    private readonly IGeometryListener listener;
    /// <summary>
    /// -1 marks that no Advise subscription is held.
    /// </summary>
    private int cookie = -1;

    public EventForwarder(System.Runtime.InteropServices.ComTypes.IConnectionPointContainer container, IGeometryListener parent)
    {
        listener = parent;

        var dEGUID = new Guid(ResourceDecoder.Lookup(665462458));
        container.FindConnectionPoint(ref dEGUID, out connectionPoint);

        connectionPoint.Advise(this, out cookie);
    }

    #region IDisposable

    private void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (cookie != -1)
            {
                connectionPoint.Unadvise(cookie);
                cookie = -1;
            }

            // Reached only on explicit disposal, so the finalizer will not run afterwards; the
            // finalizer path passes false and leaves the connection untouched.
            GC.SuppressFinalize(this);
        }
    }

    ~EventForwarder()
    {
        Dispose(false);
    }

    public void Dispose()
    {
        Dispose(true);
    }

    #endregion

    #region Forwards

    public void RaisePointEvent(float x, float y)
    {
        listener.RaisePointEvent(x, y);
    }

    public void RaiseMatrixEvent(float x, float y, float width, float height, float elementWidth, float elementHeight, float selectionWidth, float selectionHeight, float x1, float y1, float x2, float y2)
    {
        listener.RaiseMatrixEvent(x, y, width, height, elementWidth, elementHeight, selectionWidth, selectionHeight, x1, y1, x2, y2);
    }

    public void RaiseVectorEvent(float x, float y, float width, float height, float texportion, float bumpportion, float texVertMod)
    {
        listener.RaiseVectorEvent(x, y, width, height, texportion, bumpportion, texVertMod);
    }

    #endregion
}
