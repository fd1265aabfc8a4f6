namespace devDept.Eyeshot.Entities
{
    public partial interface ICurve
    {
        /// <summary>The caller's data attached to the curve (every curve is an entity, which holds it).</summary>
        object EntityData { get; set; }
    }
}
