namespace devDept.Eyeshot
{
    /// <summary>What a viewport can select: an entity, or a part of one that keeps its own selection.</summary>
    public interface ISelectableItem
    {
        bool Selected { get; set; }

        /// <summary>Whether the instance reached through the block references given is selected.</summary>
        bool GetSelection(System.Collections.Generic.Stack<devDept.Eyeshot.Entities.BlockReference> parents);
    }
}
