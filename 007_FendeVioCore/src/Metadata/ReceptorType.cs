/*
 * Whether a receptor sits at the sill or the head, with fixed integer values.
 */
namespace FendeVio.Core.Metadata;

public enum ReceptorType
{
    SillReceptor = 0,
    HeadReceptor = 1
}
