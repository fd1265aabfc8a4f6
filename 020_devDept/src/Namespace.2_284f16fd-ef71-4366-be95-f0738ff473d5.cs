/*
 * Entity that stores a plane, a value and a rotation. BuildChildren creates three child entities,
 * an origin marker, then a Z-axis vector, then an X-axis vector. It records the id each child
 * receives and adds each one to OwnedEntities. Dismember writes the origin index, Z index, value,
 * rotation and X index, and ReadData reads them back in that order. Decompose later uses the
 * stored indices to pull the origin and both axes from a list of entities.
 */
using System.Collections.Generic;
using devDept.Geometry;

internal sealed class PlaneAxesEntity : EntityBase
{
    private int m_pointIndex;
    private int pointAxisZIndex;
    private int pointAxisXIndex;
    private double m_value;
    private double m_rotation;
    private Plane m_plane;
    public PlaneAxesEntity(Plane plane, double value, double rotation, string name)
        : base(StringTable.GetString(-1373256674), false, name, System.Drawing.Color.Black)
    {
        m_plane = plane;
        m_value = value;
        // Stored in degrees, the unit that Dismember writes.
        m_rotation = Utility.RadToDeg(rotation);
        TypeNumber = 194;
        TypeLabel = "DimLinearRotated";
        // ReadData reads the X-axis index from field 5 only when this equals 1.
        VersionBestCompatibility = 1;
    }
    /// <summary>
    /// Leaves the plane, value and rotation unset; ReadData supplies the indices, value and
    /// rotation.
    /// </summary>
    public PlaneAxesEntity(int p_OrigID, int p_OrigMass)
        : base(p_OrigID, 0, 0, 0, true, false, p_OrigMass)
    {
    }
    public override void BuildChildren(ref int id, string layerName)
    {
        EntityBase tmpPoint0 = new OriginMarker(m_plane.Origin, layerName);
        // Each child's index is taken before AssignPosition advances id, so it is the id that child
        // receives. The order origin, Z, X must match Dismember and ReadData.
        m_pointIndex = id;
        tmpPoint0.AssignPosition(ref id);
        OwnedEntities.Add(tmpPoint0);
        // Z axis direction
        EntityBase tmpPoint1 = new AxisVector(m_plane.AxisZ, layerName);
        pointAxisZIndex = id;
        tmpPoint1.AssignPosition(ref id);
        OwnedEntities.Add(tmpPoint1);
        // X axis direction
        EntityBase tmpPoint = new AxisVector(m_plane.AxisX, layerName);
        pointAxisXIndex = id;
        tmpPoint.AssignPosition(ref id);
        OwnedEntities.Add(tmpPoint);
    }
    public override void Dismember(Dictionary<string, int> EntityNamesToIds)
    {
        // After the base fields this writes five fields, with the X index last and ending in ';'.
        // ReadData reads them as fields 1 to 5.
        base.Dismember(EntityNamesToIds);
        AppendInteger(m_pointIndex, ',');
        AppendInteger(pointAxisZIndex, ',');
        AppendDouble(m_value, ',');
        AppendDouble(m_rotation, ',');
        AppendInteger(pointAxisXIndex, ';');
    }
    public override void ReadData(string line, List<EntityBase> ReadEntities)
    {
        string[] commands = EntityBase.SplitFields(line);
        m_pointIndex = FieldFormat.ParseIntField(commands[1]);
        LinkChild(m_pointIndex, ReadEntities);
        pointAxisZIndex = FieldFormat.ParseIntField(commands[2]);
        m_value = Utility.DoubleParse(commands[3]);
        // The text holds degrees, and they are converted to radians when read.
        m_rotation = Utility.DegToRad(Utility.DoubleParse(commands[4]));
        // If this is not 1, pointAxisXIndex keeps its current value, which is 0 on a new instance.
        if (VersionBestCompatibility == 1)
        {
            this.pointAxisXIndex = FieldFormat.ParseIntField(commands[5]);
        }
    }
    public void Decompose(List<EntityBase> subEntities, out Point3D center, out Vector3D axisZ, out Vector3D axisX, out double value, out double rotation)
    {
        // Each stored id becomes a list position by integer halving, so id 6 reads subEntities[3].
        // Each cast throws if the entry at that position is not the expected type.
        center = ((OriginMarker)subEntities[this.m_pointIndex / 2]).GetOrigin();
        axisZ = ((AxisVector)subEntities[this.pointAxisZIndex / 2]).Direction;
        axisX = ((AxisVector)subEntities[this.pointAxisXIndex / 2]).Direction;
        value = this.m_value;
        rotation = this.m_rotation;
    }
}
