/*
 * Exception that takes only a message and passes it to the base Exception.
 */
namespace FendeVio.Core.Metadata;

public class MetadataException : Exception
{
    public MetadataException(string message) : base(message) { }
}
