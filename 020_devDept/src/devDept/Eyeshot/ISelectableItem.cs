namespace devDept.Eyeshot
{
    /// <summary>What a viewport can select: an entity, or a part of one that keeps its own selection.</summary>
    public interface ISelectableItem
    {
        bool Selected { get; set; }
    }
}
