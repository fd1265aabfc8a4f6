using devDept.Eyeshot.Control;

namespace devDept.Eyeshot
{
    public partial interface IDesign
    {
        /// <summary>The entities of the model, among them the sketch being edited.</summary>
        EntityList Entities { get; }

        /// <summary>The entities drawn for a while only (previews), not part of the model.</summary>
        TempEntityList TempEntities { get; }
    }
}
