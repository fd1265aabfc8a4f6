/*
 * Data holder that groups one bridge's joints and parts with its SsgType and center point.
 */
using devDept.Geometry;
using FendeVio.Models;
using FendeVio.Models.Assemblies;

namespace FendeVio.Core.Metadata;

public class MetaBridge
{
    public List<MetaJoint> Joints { get; set; } = new();
    public List<AssemblyPart> BridgeParts { get; set; } = new();
    public SsgTypesEnum SsgType { get; set; }
    public Point3D CenterOfBridge { get; set; }
}
