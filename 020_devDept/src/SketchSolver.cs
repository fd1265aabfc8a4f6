/*
 * Solves a set of scalar constraint expressions for the values of Param objects with a damped
 * Gauss-Newton iteration. Adding or removing constraints or parameters marks the solver dirty.
 * Solve then calls Prepare, which clones the constraints, merges parameters tied by already
 * satisfied equality constraints, and builds symbolic Jacobian entries and working buffers. Each
 * pass evaluates the residuals, adapts the damping and stops on convergence; otherwise it solves
 * the damped normal equations and subtracts the step from the active parameters. On failure the
 * saved values can be restored, and on success merged parameters take the values of the ones kept.
 */
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;
using System.Collections.Generic;
using System;
using System.Linq;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

internal sealed class SketchSolver {
    public Point3D Origin;
    /// <summary>
    /// Set by every add or remove so the next Solve rebuilds its working copies in Prepare. It
    /// starts true, so the first Solve prepares.
    /// </summary>
    private bool dirty = true;
    public int MaxIterations = 100;
    public int linearIterations = 4;
    /// <summary>
    /// When set, a failed Solve puts every parameter back to the value it had on entry.
    /// </summary>
    public bool RestoreOnFailure = true;
    public List<Scalar> Constraints = new List<Scalar>();
    /// <summary>
    /// Explicit Jacobian rows keyed by parameter. When any exist, BuildJacobian uses them in place
    /// of symbolic derivatives.
    /// </summary>
    public List<Dictionary<Param, Scalar>> ParamSubstitutions = new List<Dictionary<Param, Scalar>>();
    public List<Param> Parameters = new List<Param>();
    /// <summary>
    /// Cloned constraints left after equality elimination; their order is the row order of
    /// residuals and the Jacobian.
    /// </summary>
    private List<Scalar> activeConstraints = new List<Scalar>();
    private Scalar[,] jacobianExpressions;
    private double[,] jacobian;
    private double[] residuals;
    /// <summary>
    /// Prepare seeds this with the active parameter values, and each least-squares step then
    /// overwrites it.
    /// </summary>
    private double[] steps;
    private double[] savedValues;
    private List<Param> activeParameters = new List<Param>();
    /// <summary>
    /// Maps each eliminated parameter to the parameter kept in its place.
    /// </summary>
    private Dictionary<Param, Param> substitutions;
    public ExpVector Offset;
    private string statusMessage;
    private bool solved;
    public int IterationCount;

    public bool IsDirty() {
        return dirty;
    }

    public void AddConstraint(Scalar constraint) {
        Constraints.Add(constraint);
        dirty = true;
    }

    public void AddConstraint(ExpVector constraint) {
        Constraints.Add(constraint.x);
        Constraints.Add(constraint.y);
        Constraints.Add(constraint.z);
        dirty = true;
    }

    public void AddConstraints(IEnumerable<Scalar> constraints) {
        Constraints.AddRange(constraints);
        dirty = true;
    }

    public void RemoveConstraint(Scalar constraint) {
        Constraints.Remove(constraint);
        dirty = true;
    }

    public void AddParameter(Param parameter) {
        Parameters.Add(parameter);
        dirty = true;
    }

    public void AddParameters(IEnumerable<Param> parameters) {
        Parameters.AddRange(parameters);
        dirty = true;
    }

    /// <summary>
    /// Equations are rebuilt when either list is missing, and each vector equation adds three
    /// scalar rows. The substitution rows are appended without touching dirty, which is set only
    /// through the AddConstraint calls.
    /// </summary>
    public void AddMate(Mate mate) {
        if (mate.VectorEquations == null || mate.ScalarEquations == null) {
            mate.RebuildEquations();
        }
        foreach (var vector in mate.VectorEquations) {
            AddConstraint(vector);
        }
        foreach (var scalar in mate.ScalarEquations) {
            AddConstraint(scalar);
        }
        foreach (var substitution in mate.jacobianRows) {
            ParamSubstitutions.Add(substitution);
        }
    }

    public void RemoveParameter(Param parameter) {
        Parameters.Remove(parameter);
        dirty = true;
    }

    /// <summary>
    /// Writes each active constraint's current value into values, which must hold at least
    /// activeConstraints.Count entries. With skipFixed, drag constraints contribute 0.
    /// </summary>
    public void EvaluateGradient(ref double[] values, bool skipFixed) {
        for (int index = 0; index < activeConstraints.Count; index++) {
            if (skipFixed && activeConstraints[index].IsDrag()) {
                values[index] = 0.0;
                continue;
            }
            values[index] = activeConstraints[index].Evaluate();
        }
    }

    /// <summary>
    /// Performs a trial evaluation. Each entry of Parameters takes its value from parameterValues
    /// by index, and the negated constraint values are returned. Afterwards each parameter is set
    /// from steps at the same index.
    /// </summary>
    public void EvaluateGradient(out Vector<double> values, Vector<double> parameterValues, bool skipFixed) {
        values = new DenseVector(activeConstraints.Count);
        for (int index = 0; index < Parameters.Count; index++) {
            Parameters[index].SetValue(parameterValues[index]);
        }
        for (int index = 0; index < activeConstraints.Count; index++) {
            if (skipFixed && activeConstraints[index].IsDrag()) {
                values[index] = 0.0;
                continue;
            }
            values[index] = -activeConstraints[index].Evaluate();
        }
        for (int index = 0; index < Parameters.Count; index++) {
            Parameters[index].SetValue(steps[index]);
        }
    }

    /// <summary>
    /// Reads residuals from the last evaluation, and a row passes when its absolute value is below
    /// 1e-12. Drag rows are skipped unless includeFixed is set. With ignoreResiduals the result is
    /// true whatever the values are.
    /// </summary>
    public bool IsConverged(bool includeFixed, bool ignoreResiduals) {
        for (int index = 0; index < activeConstraints.Count; index++) {
            if (!includeFixed && activeConstraints[index].IsDrag())
                continue;
            if (Math.Abs(residuals[index]) < 1e-12)
                continue;
            if (!ignoreResiduals)
                return false;
        }
        return true;
    }

    /// <summary>
    /// Needs a prior Prepare for the Jacobian expressions. Returns the row count minus the rank and
    /// sets freeParameters to the column count minus the rank. For 3 rows, 5 columns and rank 3 it
    /// returns 0 with 2 free parameters.
    /// </summary>
    public int ComputeDegreesOfFreedom(out int freeParameters) {
        FillJacobian(jacobianExpressions, ref jacobian, false);
        var rank = GaussianMethod.Rank(jacobian);
        freeParameters = jacobian.GetLength(1) - rank;
        return jacobian.GetLength(0) - rank;
    }

    private void Prepare() {
        if (!dirty)
            return;
        // Works on clones, so rows removed during elimination leave the public Constraints list
        // untouched.
        activeConstraints = Constraints.Select(constraint => (Scalar)constraint.Clone()).ToList();
        activeParameters = Parameters.ToList();
        // Elimination must run before BuildJacobian and the buffer allocations, because it shrinks
        // the active lists that set their sizes.
        substitutions = EliminateEqualities();
        jacobianExpressions = BuildJacobian(ParamSubstitutions, activeConstraints, activeParameters);
        dirty = false;
        jacobian = new double[activeConstraints.Count, activeParameters.Count];
        residuals = new double[activeConstraints.Count];
        steps = new double[activeParameters.Count];
        for (int index = 0; index < activeParameters.Count; index++)
            steps[index] = activeParameters[index].GetValue();
        // Sized for all Parameters, eliminated ones included, because save and restore run over
        // the full list.
        savedValues = new double[Parameters.Count];
        SetSolved(true);
    }

    private void SaveParameters() {
        savedValues = new double[Parameters.Count];
        for (int index = 0; index < Parameters.Count; index++)
            savedValues[index] = Parameters[index].GetValue();
    }

    /// <summary>
    /// Uses savedValues from the last SaveParameters, so the list must not have grown since that
    /// call.
    /// </summary>
    private void RestoreParameters() {
        for (int index = 0; index < Parameters.Count; index++) {
            Param parameter = Parameters[index];
            parameter.SetValue(savedValues[index]);
        }
    }

    /// <summary>
    /// Eliminated parameters take no part in the iteration, so after a success each one takes the
    /// value of its kept parameter here. A null map changes nothing.
    /// </summary>
    private void ApplySubstitutions(Dictionary<Param, Param> replacements) {
        if (replacements == null)
            return;
        for (int index = 0; index < Parameters.Count; index++) {
            var parameter = Parameters[index];
            if (replacements.ContainsKey(parameter)) {
                parameter.SetValue(replacements[parameter].GetValue());
            }
        }
    }

    /// <summary>
    /// Merges parameter pairs tied by a difference constraint whose two values already agree within
    /// 1e-12. Such a constraint is dropped, and the removed parameter is replaced by the kept one
    /// in the remaining rows. If the second parameter is not active, the roles swap so that the
    /// inactive parameter is kept. Earlier mappings that pointed at the removed parameter are
    /// redirected, which keeps the map one step deep: after a→b, a later b→c turns a→b into a→c.
    /// </summary>
    private Dictionary<Param, Param> EliminateEqualities() {
        var result = new Dictionary<Param, Param>();
        for (int index = 0; index < activeConstraints.Count; index++) {
            var constraint = activeConstraints[index];
            if (!constraint.IsParameterDifference())
                continue;
            var kept = constraint.FirstParameter();
            var removed = constraint.SecondParameter();
            if (Math.Abs(kept.GetValue() - removed.GetValue()) > 1e-12)
                continue;
            if (!activeParameters.Contains(removed)) {
                Param swap = kept;
                kept = removed;
                removed = swap;
            }
            var keys = result.Keys.ToList();
            foreach (var key in keys) {
                var target = result[key];
                if (ReferenceEquals(target, removed)) {
                    result[key] = kept;
                }
            }
            result[removed] = kept;
            // Stepping the index back revisits the row that moved into the removed slot.
            activeConstraints.RemoveAt(index--);
            activeParameters.Remove(removed);
            for (int other = 0; other < activeConstraints.Count; other++) {
                activeConstraints[other].ReplaceParameter(removed, kept);
            }
        }
        return result;
    }

    /// <summary>
    /// Without substitution rows, each entry is the symbolic derivative of a constraint by a
    /// parameter, giving constraints × parameters. With substitution rows, the matrix has one row
    /// per substitution entry, and a parameter missing from a row gives 0.
    /// </summary>
    private static Scalar[,] BuildJacobian(List<Dictionary<Param, Scalar>> substitutionRows, List<Scalar> constraints, List<Param> parameters) {
        if (substitutionRows.Count == 0) {
            var derivatives = new Scalar[constraints.Count, parameters.Count];
            for (int row = 0; row < constraints.Count; row++) {
                var constraint = constraints[row];
                for (int column = 0; column < parameters.Count; column++) {
                    var parameter = parameters[column];
                    derivatives[row, column] = constraint.Derivative(parameter);
                }
            }
            return derivatives;
        }
        var matrix = new Scalar[substitutionRows.Count, parameters.Count];
        for (int row = 0; row < substitutionRows.Count; row++) {
            for (int column = 0; column < parameters.Count; column++) {
                Scalar value;
                if (substitutionRows[row].TryGetValue(parameters[column], out value)) {
                    matrix[row, column] = value;
                } else {
                    matrix[row, column] = 0.0;
                }
            }
        }
        return matrix;
    }

    public bool HasFixedConstraint() {
        return activeConstraints.Any(constraint => constraint.IsDrag());
    }

    /// <summary>
    /// Evaluates each expression at the current parameter values into values, which must be at
    /// least as large as expressions. With skipFixed, drag rows become all zero.
    /// </summary>
    public void FillJacobian(Scalar[,] expressions, ref double[,] values, bool skipFixed) {
        for (int row = 0; row < expressions.GetLength(0); row++) {
            if (skipFixed && activeConstraints[row].IsDrag()) {
                for (int column = 0; column < expressions.GetLength(1); column++)
                    values[row, column] = 0.0;
                continue;
            }
            for (int column = 0; column < expressions.GetLength(1); column++) {
                values[row, column] = expressions[row, column].Evaluate();
            }
        }
    }

    /// <summary>
    /// Solves the damped normal equations JᵀJ·x = Jᵀr by Cholesky factorization, with forward then
    /// back substitution, and writes x into result. The length of result must equal the column
    /// count. The caller subtracts x from the parameters.
    /// </summary>
    public static void SolveLeastSquares(double[,] jacobianValues, double[] residualValues, ref double[] result, double damping) {
        var matrix = MathNet.Numerics.LinearAlgebra.Double.SparseMatrix.OfArray(jacobianValues);
        var transposed = matrix.Transpose();
        var residualVector = new DenseVector(residualValues);
        var rightHandSide = transposed * residualVector;
        var normal = transposed * matrix;
        // Each diagonal entry grows by the larger of a relative and an absolute increase. With
        // damping 0.1, 4 becomes max(4.4, 4.1) = 4.4 and 0.5 becomes max(0.55, 0.6) = 0.6.
        // Negative entries move further from zero in the same way.
        for (int index = 0; index < normal.RowCount; index++) {
            if (normal[index, index] >= 0)
                normal[index, index] = Math.Max(normal[index, index] * (1 + damping), normal[index, index] + damping);
            else
                normal[index, index] = Math.Min(normal[index, index] * (1 + damping), normal[index, index] - damping);
        }
        var singular = false;
        int size = normal.RowCount;
        devDept.Eyeshot.Entities.NurbsBase.Cholesky(normal.ToArray(), size, out var lower);
        var forward = new double[size];
        for (int row = 0; row < size; row++) {
            double sum = 0;
            for (int column = 0; column < row; column++) {
                sum += lower[row, column] * forward[column];
            }
            // A pivot below 1e-12 stops the substitution, and entries of result not yet reached
            // keep their previous values.
            if (Math.Abs(lower[row, row]) < 1e-12) {
                singular = true;
                break;
            }
            forward[row] = (rightHandSide[row] - sum) / lower[row, row];
        }
        for (int row = size - 1; row >= 0; row--) {
            double sum = 0;
            for (int column = row + 1; column < size; column++) {
                // The back pass reads lower transposed, so it solves Lᵀx = y.
                sum += lower[column, row] * result[column];
            }
            if (Math.Abs(lower[row, row]) < 1e-12) {
                singular = true;
                break;
            }
            result[row] = (forward[row] - sum) / lower[row, row];
        }
        // When the solve is singular, or the gradient is negligible while residuals remain,
        // alternating steps of plus and minus one hundredth of the largest residual nudge the
        // parameters. A largest residual of 0.5 gives ±0.005.
        if (singular || rightHandSide.AbsoluteMaximum() < Utility.DistinctPointsTolerance) {
            var maximum = residualVector.AbsoluteMaximum();
            if (maximum > Utility.DistinctPointsTolerance) {
                for (int index = 0; index < result.Length; index++) {
                    result[index] += (index % 2 == 0 ? +1 : -1) * maximum / 100;
                }
            }
        }
    }

    public string GetStatusMessage() {
        return statusMessage;
    }

    private void SetStatusMessage(string message) {
        statusMessage = message;
    }

    public bool IsSolved() {
        return solved;
    }

    private void SetSolved(bool value) {
        solved = value;
    }

    /// <summary>
    /// With no active parameters left, the result is Success only when no constraints remain
    /// either; constraints with nothing to vary give DidntConverge.
    /// </summary>
    public solveFailureType Solve() {
        SetSolved(false);
        Prepare();
        if (activeParameters.Count == 0) {
            if (activeConstraints.Count == 0) {
                return solveFailureType.Success;
            }
            return solveFailureType.DidntConverge;
        }
        SaveParameters();
        double damping;
        int iteration = 0;
        // On the first pass the error is compared with MaxValue, so any smaller finite error
        // lowers the damping to 1.
        damping = 10.0;
        double error;
        bool linear;
        double previousError = double.MaxValue;
        int current;
        do {
            // During the first linearIterations+1 passes, constraints that report IsDrag() are also
            // included; after that they are zeroed out.
            linear = iteration <= linearIterations;
            EvaluateGradient(ref residuals, !linear);
            error = 0;
            for (int index = 0; index < residuals.Length; index++)
                error += residuals[index] * residuals[index];
            // Each pass divides damping by 10 when the sum of squared residuals fell, and
            // multiplies it by 10 otherwise.
            if (previousError > error)
                damping /= 10;
            else
                damping *= 10;
            if (IsConverged(linear, false)) {
                // A success on pass 0 means no step was taken, so solved keeps the value Prepare
                // left, which is true only after a rebuild.
                if (iteration > 0)
                    SetSolved(true);
                SetStatusMessage(string.Format(StringTable.GetString(-1373586330), activeConstraints.Count, activeParameters.Count));
                // Copies the kept values into the eliminated parameters before returning.
                ApplySubstitutions(substitutions);
                return solveFailureType.Success;
            }
            previousError = error;
            FillJacobian(jacobianExpressions, ref jacobian, !linear);
            SolveLeastSquares(jacobian, residuals, ref steps, damping);
            for (int index = 0; index < activeParameters.Count; index++) {
                Param parameter = activeParameters[index];
                // The step is subtracted because the normal equations are built from the residuals
                // themselves, not their negatives.
                parameter.SetValue(parameter.GetValue() - steps[index]);
            }
            current = iteration;
            iteration = current + 1;
        } while (current <= MaxIterations);
        IsConverged(false, true);
        // Without restore, the parameters keep the values from the last step and solved is left as
        // it was.
        if (RestoreOnFailure) {
            RestoreParameters();
            SetSolved(false);
        }
        return solveFailureType.DidntConverge;
    }
}
