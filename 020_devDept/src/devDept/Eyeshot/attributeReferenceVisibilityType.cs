namespace devDept.Eyeshot
{
    /// <summary>How the attribute references of block references are shown: each as it says, all shown, or all hidden.</summary>
    public enum attributeReferenceVisibilityType
    {
        Normal,
        AllVisible,
        AllHidden
    }
}
