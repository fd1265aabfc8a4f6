/// <summary>The directory pointer of the transformation matrix that places the entity, for the IGES reader.</summary>
internal partial class EntityBase
{
    internal int TransformPointer => transformPointer;
}
