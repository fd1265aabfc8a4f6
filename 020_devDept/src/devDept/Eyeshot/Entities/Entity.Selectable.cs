namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity : ISelectableItem
    {
    }
}
