/// <summary>
/// Condition set on one end of a fitted spline (SplineParameters keeps two for each end, TreeNode
/// one per node). The files that hold it name no value of it.
/// </summary>
internal enum Key
{
}
