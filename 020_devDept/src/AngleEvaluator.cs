/// <summary>
/// The base of the small geometric evaluators (TriangleAngleSolver's angle of a triangle at a
/// vertex, and the evaluators that add nothing yet); it holds no state of its own.
/// </summary>
internal class AngleEvaluator
{
}
