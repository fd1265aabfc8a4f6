/// <summary>
/// Stand-in for one entry of the protection runtime's hidden-call table: a member's source and the
/// factory of its descriptor. Nothing looks an entry up here, so it keeps neither.
/// </summary>
internal sealed class DescriptorEntry
{
    internal DescriptorEntry(MemberSource source, DescriptorFactory factory)
    {
    }
}
