/// <summary>
/// A column of a default table layout: the property path it shows, the key of its title, its
/// name, its identifier and its caption.
/// </summary>
internal sealed class DefaultStyle
{
    public readonly string PropertyPath;
    public readonly string TitleKey;
    public readonly string Name;
    public readonly string Identifier;
    public readonly string Caption;

    public DefaultStyle(string propertyPath, string titleKey, string name, string identifier, string caption)
    {
        PropertyPath = propertyPath;
        TitleKey = titleKey;
        Name = name;
        Identifier = identifier;
        Caption = caption;
    }
}
