using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

/// <summary>
/// The workspace's selection by a screen polygon: the polygon the mouse draws (a vertex a left click, closed by a right
/// click once it has three), and the pick of the top entities by a polygon
/// (<see cref="GetItemsInsidePolygon"/>): an entity is in when a point of it (a
/// vertex, or a corner of its box when it has none) lies inside the polygon as the viewport projects it, or, for the
/// enclosed selection, when all of them do. Waits with the workspace's pieces.
/// </summary>
internal sealed partial class HostController
{
    /// <summary>The polygon drawn so far (control pixels).</summary>
    internal List<Point2D> selectionPolygon = new List<Point2D>();

    private bool closed;

    /// <summary>Whether the polygon drawn is closed (the selection by it is ready).</summary>
    internal bool isClosed() => closed;

    /// <summary>Whether a polygon is being drawn (a pick by another polygon must wait).</summary>
    internal bool IsBusy() => selectionPolygon.Count > 0 && !closed;

    /// <summary>
    /// A mouse release while a polygon action runs: the left button adds a vertex (starting a new polygon after a closed
    /// one), the right button closes a polygon of three vertices or more. True when the polygon has just been closed.
    /// </summary>
    internal bool mouseUp(MouseEventArgs e, Workspace workspace, Viewport viewport)
    {
        if (e.Button == MouseButtons.Right)
        {
            if (closed || selectionPolygon.Count < 3)
                return false;
            closed = true;
            return true;
        }
        if (closed)
            EndPolygonSelection();
        selectionPolygon.Add(new Point2D(e.Location.X, e.Location.Y));
        return false;
    }

    /// <summary>The action changed (or the touch ended): a polygon being drawn is dropped.</summary>
    internal void Refresh()
    {
        if (!closed)
            EndPolygonSelection();
    }

    /// <summary>Whether the last click went to an element of the controller's own: it has none (its polygon is drawn by the scene's repaint).</summary>
    internal bool IsInteractiveElementClicked() => false;

    /// <summary>Forgets the polygon (after its selection, or to start again).</summary>
    internal void EndPolygonSelection()
    {
        selectionPolygon = new List<Point2D>();
        closed = false;
    }

    /// <summary>
    /// Selects the entities the polygon picks (<see cref="GetItemsInsidePolygon"/>): each is selected and reported added;
    /// with <paramref name="invert"/> one already selected is deselected and reported removed. <paramref name="indices"/>
    /// are the entities' indices.
    /// </summary>
    internal void processVisibilityPolygon(Workspace workspace, IList<Point2D> polygon, bool invert, SelectionChangedEventArgs eventArgs,
        bool selectableOnly, bool flag1, bool flag2, out int[] indices, actionType action)
    {
        SelectedItem[] items = GetItemsInsidePolygon(workspace, polygon, false, null, false, false, selectableOnly, out indices, action);
        foreach (SelectedItem item in items)
        {
            if (invert && item.Item.Selected)
            {
                item.Item.Selected = false;
                eventArgs.RemovedItems.Add(item);
            }
            else if (!item.Item.Selected)
            {
                item.Item.Selected = true;
                eventArgs.AddedItems.Add(item);
            }
        }
    }

    /// <summary>The top entities the polygon (control pixels) picks: see the class.</summary>
    internal SelectedItem[] GetItemsInsidePolygon(Workspace workspace, IList<Point2D> polygon, bool flag1, object data, bool flag2,
        bool firstOnly, bool selectableOnly, out int[] selectedIndices, actionType action)
    {
        var indices = new List<int>();
        var items = new List<SelectedItem>();
        Viewport viewport = workspace.GetActiveViewport();
        bool enclosed = action == actionType.SelectByPolygonEnclosed;
        bool visibleOnly = action == actionType.SelectVisibleByPolygon;
        var parents = new Stack<BlockReference>();
        for (int i = 0; i < workspace.Entities.Count && !(firstOnly && indices.Count > 0); i++)
        {
            Entity entity = workspace.Entities[i];
            bool visible = visibleOnly
                ? entity.IsVisibleAndInFrustum(parents, workspace.Layers, workspace.AttributeReferenceVisibilityMode)
                : entity.IsVisible(parents, workspace.Layers, workspace.AttributeReferenceVisibilityMode);
            if (!visible || selectableOnly && !entity.GetSelectability(parents))
                continue;
            IList<Point3D> points = entity.Vertices != null && entity.Vertices.Length > 0 ? entity.Vertices
                : entity.BoxMin != null ? Utility.GetBoundingBoxCorners(entity.BoxMin, entity.BoxMax) : new Point3D[0];
            int inside = 0;
            foreach (Point3D point in points)
            {
                Point3D onScreen = viewport.WorldToScreen(point);
                if (Utility.PointInPolygon(new Point2D(onScreen.X, viewport.Size.Height - onScreen.Y), polygon))
                    inside++;
            }
            if (points.Count > 0 && (enclosed ? inside == points.Count : inside > 0))
            {
                indices.Add(i);
                items.Add(new SelectedItem(entity));
            }
        }
        selectedIndices = indices.ToArray();
        return items.ToArray();
    }

    /// <summary>The cutting action's clipping of the pick pass and its end (the renderer's: nothing is set here).</summary>
    internal void BeginClippedPick(RenderContextBase renderContext, Size size, bool renderClippedEntities) { }

    internal void EndClippedPick(RenderContextBase renderContext) { }
}
