/// <summary>A namespace prefix of a model file's XML and the URI it stands for.</summary>
internal sealed class NamespaceBinding
{
    public string Prefix;
    public string Uri;

    public NamespaceBinding(string prefix, string uri)
    {
        Prefix = prefix;
        Uri = uri;
    }
}
