/// <summary>Which of the image streams of an annotation's field group is read (none when it has none).</summary>
internal enum DestinationKind
{
    None,
    Primary,
    Secondary,
    Tertiary
}
