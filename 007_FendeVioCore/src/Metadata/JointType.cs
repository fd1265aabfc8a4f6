/*
 * Kinds of joint in metadata: between members, at an edge, or at a receptor.
 */
namespace FendeVio.Core.Metadata;

public enum JointType
{
    MemberToMember = 0,
    Edge = 1,
    Receptor = 2
}
