using System.Globalization;
using StepTranslator;

internal sealed partial class AssemblyNode
{
    /// <summary>Writes a point line with the given coordinates and returns its id.</summary>
    internal static int WritePoint(double[] point, StepGeometryWriter writer)
    {
        int id = writer.NextId();
        writer.GetWriter().WriteLine(string.Format(CultureInfo.InvariantCulture, "#{0}=CARTESIAN_POINT('',({1},{2},{3}));",
            id, point[0].ToStringStep(), point[1].ToStringStep(), point[2].ToStringStep()));
        return id;
    }
}
