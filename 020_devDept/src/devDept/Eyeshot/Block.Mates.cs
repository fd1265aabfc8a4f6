using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot
{
    public partial class Block
    {
        private List<Mate> mates = new List<Mate>();

        /// <summary>The placements of a mate's components before it was added, for <see cref="UndoAddMate"/>.</summary>
        [System.NonSerialized]
        private Dictionary<Mate, List<(BlockReference component, Transformation placement)>> placementsBefore;

        /// <summary>The mates between the block's components (its block references), in the order added.</summary>
        public List<Mate> MatesList
        {
            get { return mates; }
        }

        /// <summary>
        /// Adds the mate; with solve set, solves the block's mates and, when they cannot be solved
        /// and removeIfUnsolved is set, takes the mate out again and leaves the components where they
        /// were. True when the mate stays.
        /// </summary>
        public bool AddMate(Mate mate, bool solve, bool removeIfUnsolved)
        {
            if (mate == null || mates.Contains(mate))
                return false;
            var before = new[] { mate.Component1, mate.Component2 }.Distinct().Select(c => (c, (Transformation)c.Transformation.Clone())).ToList();
            mates.Add(mate);
            if (solve && Solve() != solveFailureType.Success && removeIfUnsolved)
            {
                mates.Remove(mate);
                Restore(before);
                return false;
            }
            if (placementsBefore == null)
                placementsBefore = new Dictionary<Mate, List<(BlockReference, Transformation)>>();
            placementsBefore[mate] = before;
            return true;
        }

        /// <summary>Takes back the mate just added: it leaves the block and its components go back where they were.</summary>
        public void UndoAddMate(Mate mate)
        {
            if (!mates.Remove(mate))
                return;
            if (placementsBefore != null && placementsBefore.TryGetValue(mate, out var before))
            {
                Restore(before);
                placementsBefore.Remove(mate);
            }
        }

        /// <summary>Takes the mate out of the block; the components stay where they are.</summary>
        public void RemoveMate(Mate mate)
        {
            mates.Remove(mate);
            placementsBefore?.Remove(mate);
        }

        /// <summary>Takes out every mate of the component (before the component itself is deleted).</summary>
        public void RemoveAllMates(BlockReference component)
        {
            foreach (Mate mate in mates.Where(m => m.Component1 == component || m.Component2 == component).ToList())
                RemoveMate(mate);
        }

        /// <summary>
        /// Moves the free components (not <see cref="BlockReference.IsFixed"/>) until every mate holds;
        /// when the mates cannot all hold, no component moves.
        /// </summary>
        public solveFailureType Solve() => Solve(null);

        /// <summary>As <see cref="Solve()"/>, the dragged component pulled toward where it was put by the solver's drag equations.</summary>
        private solveFailureType Solve(BlockReference dragged)
        {
            if (mates.Count == 0)
                return solveFailureType.Success;
            var solver = BuildSolver(out List<BlockReference> free);
            if (dragged != null && free.Contains(dragged))
                dragged.GetTransform().AddDragEquations(solver);
            solveFailureType result = solver.Solve();
            if (result == solveFailureType.Success)
                foreach (BlockReference component in free)
                    component.GetTransform().Write();
            return result;
        }

        /// <summary>
        /// The ways the components can still move: six for each free component that no mate
        /// holds, and for the mated ones the unknowns of their placements that the mates leave
        /// free. No component moves.
        /// </summary>
        public int DegreesOfFreedom
        {
            get
            {
                int unmated = Entities.OfType<BlockReference>().Count(c => !c.IsFixed && !mates.Any(m => m.Component1 == c || m.Component2 == c));
                if (mates.Count == 0)
                    return 6 * unmated;
                var solver = BuildSolver(out _);
                var values = solver.Parameters.Select(p => p.GetValue()).ToList();
                solver.Solve();
                solver.ComputeDegreesOfFreedom(out int free);
                for (int i = 0; i < values.Count; i++)
                    solver.Parameters[i].SetValue(values[i]);
                return 6 * unmated + free;
            }
        }

        /// <summary>The solver of the mates, the placements of the free components its unknowns.</summary>
        private SketchSolver BuildSolver(out List<BlockReference> free)
        {
            var solver = new SketchSolver();
            free = new List<BlockReference>();
            foreach (Mate mate in mates)
            {
                foreach (BlockReference component in new[] { mate.Component1, mate.Component2 })
                {
                    // Read the placement first, so that the equations start from where the component is.
                    ComponentTransform placement = component.GetTransform();
                    if (!component.IsFixed && !free.Contains(component))
                    {
                        free.Add(component);
                        placement.AddUnknowns(solver, dragType.Free);
                    }
                }
            }
            foreach (Mate mate in mates)
                solver.AddMate(mate);
            return solver;
        }

        /// <summary>A copy of the block: copies of its entities, and its mates between the copied components.</summary>
        public object Clone()
        {
            var copy = new Block(Name, BasePoint) { Units = Units };
            var components = new Dictionary<BlockReference, BlockReference>();
            foreach (Entity entity in Entities)
            {
                var entityCopy = (Entity)entity.Clone();
                copy.Entities.Add(entityCopy);
                if (entity is BlockReference reference)
                    components[reference] = (BlockReference)entityCopy;
            }
            foreach (Mate mate in mates)
                copy.mates.Add(mate.CopyFor(components));
            return copy;
        }

        private static void Restore(List<(BlockReference component, Transformation placement)> placements)
        {
            foreach (var (component, placement) in placements)
                component.Transformation = placement;
        }
    }
}
