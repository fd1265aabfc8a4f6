using devDept.Eyeshot.Control;

namespace devDept.Eyeshot
{
    public partial interface IDesign
    {
        /// <summary>The entities of the model, among them the sketch being edited.</summary>
        EntityList Entities { get; }

        /// <summary>The entities drawn for a while only (previews), not part of the model.</summary>
        TempEntityList TempEntities { get; }

        /// <summary>Where the mouse position (screen) falls on the plane in the active view; false when it misses it.</summary>
        bool ScreenToPlane(System.Drawing.Point mousePos, Geometry.Plane plane, out Geometry.Point3D intPoint);
    }
}
