/*
 * Declares four accessors, each returning one Vector3D.
 */
using devDept.Geometry;

internal interface IVectorSource
{
    Vector3D GetNormal();
    Vector3D GetDirection();
    Vector3D GetBinormal();
    Vector3D GetTangent();
}
