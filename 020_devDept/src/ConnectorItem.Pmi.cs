using System.Collections.Generic;

/// <summary>
/// The name the PMI reader gives the references: the value records of a dimension.
/// </summary>
internal sealed partial class ConnectorItem
{
    internal List<int> ValueIds => indices;
}
