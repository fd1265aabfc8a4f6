/// <summary>The group's colour under the name the PMI reader gives it to the solids and datums of the group.</summary>
internal sealed partial class ReferenceGroup
{
    internal double[] ColorValues
    {
        get { return Colour; }
        set { Colour = value; }
    }
}
