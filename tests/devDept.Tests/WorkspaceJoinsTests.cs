/*
 * Checks how a document, a viewport, work units and an edited sketch reach their workspace through
 * its interfaces. A DispatchProxy stands in for the workspace: it records each interface call by
 * name and answers the Document, CurrentSketch and Entities getters from fields the test fills.
 * The tests then assert which calls happened, how a fit moves the camera, the status every work
 * unit ends in, and which sketch entities appear in the design's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using Xunit;

namespace devDept.Tests
{
    /// <summary>The document, the fit, the work units and the edited sketch as the workspace that shows them reaches them.</summary>
    public class WorkspaceJoinsTests
    {
        /// <summary>A workspace that answers with the document and the sketch given and counts what it is asked to do.</summary>
        public class WorkspaceProxy : DispatchProxy
        {
            public Document Document;
            public SketchEntity Sketch;
            public EntityList Entities = new EntityList();
            /// <summary>
            /// Method names in call order, getters included, so tests can count calls such as
            /// InitializeRootBlock.
            /// </summary>
            public List<string> Calls = new List<string>();

            /// <summary>
            /// Property getters reach Invoke under names like get_Document, which is what the
            /// switch matches.
            /// </summary>
            protected override object Invoke(MethodInfo method, object[] args)
            {
                Calls.Add(method.Name);
                switch (method.Name)
                {
                    case "get_Document": return Document;
                    case "get_CurrentSketch": return Sketch;
                    case "get_Entities": return Entities;
                    // System.Void counts as a value type, so it is excluded; without that check
                    // Activator.CreateInstance would throw for void methods. Other value types get
                    // their zero value and everything else null, so any call the proxy does not
                    // handle still returns.
                    default: return method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
                }
            }
        }

        private static T Workspace<T>(out WorkspaceProxy proxy)
        {
            // The created object both implements T and is a WorkspaceProxy; the cast goes through
            // object because T has no constraint.
            T workspace = DispatchProxy.Create<T, WorkspaceProxy>();
            proxy = (WorkspaceProxy)(object)workspace;
            return workspace;
        }

        [Fact]
        public void DocumentShownInAWorkspaceHasItsRootBlockOpenedThereAndAgainWhenCleared()
        {
            var document = new DesignDocument();
            document.SetWorkspace(Workspace<IWorkspaceInternal>(out var proxy));
            // Setting the workspace makes exactly one interface call, InitializeRootBlock, and
            // nothing else.
            Assert.Equal(new[] { "InitializeRootBlock" }, proxy.Calls);

            document.Clear();
            Assert.Equal(2, proxy.Calls.Count(c => c == "InitializeRootBlock"));
        }

        [Fact]
        public void FitOfTheSceneAsAReferenceToTheOpenBlockMovesTheCamera()
        {
            var document = new DesignDocument();
            // Line(x1, y1, x2, y2): together the two lines span x 10 to 30 and y 20 to 60.
            document.Entities.Add(new Line(10, 20, 30, 20));
            document.Entities.Add(new Line(10, 20, 10, 60));
            // The viewport reaches the document only through its workspace, which is why
            // proxy.Document is filled next.
            var viewport = new Viewport { parentWorkspace = Workspace<IWorkspaceInternal>(out var proxy) };
            proxy.Document = document;

            // the workspace fits its open block (the root) through a new reference to it, at its base point
            var scene = new ParentBlockReference(new Translation(0, 0, 0), document.RootBlock.Name);
            viewport.ZoomFitEntities(new List<Entity> { scene }, false, false, Camera.perspectiveFitType.Accurate, false, false, 0, false, true, false);

            // The camera target lands on the centre of that box: ((10 + 30) / 2, (20 + 60) / 2) =
            // (20, 40).
            Assert.True(Point3D.AreEqual(new Point3D(20, 40, 0), viewport.Camera.Target, 1e-9));
        }

        private sealed class Unit : WorkUnit
        {
            private readonly Action<CancellationToken> work;

            public Unit(Action<CancellationToken> work) { this.work = work; }

            public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken) => work(cancellationToken);
        }

        [Fact]
        public void EachWorkUnitRunEndsCompletedCancelledOrFailed()
        {
            var document = new DesignDocument();
            var completed = new Unit(t => { });
            // Cancels from inside its own run, so the cancel request arrives while the unit is
            // working.
            var cancelled = new Unit(t => document.CancelWork());
            var failed = new Unit(t => throw new InvalidOperationException("no mesh"));

            document.DoWork(completed);
            document.DoWork(cancelled);
            // The exception passes out of DoWork, yet the status recorded below is still Failed.
            Assert.Throws<InvalidOperationException>(() => document.DoWork(failed));

            Assert.Equal(workUnitStatus.Completed, completed.Status);
            Assert.Equal(workUnitStatus.Cancelled, cancelled.Status);
            Assert.Equal(workUnitStatus.Failed, failed.Status);
        }

        [Fact]
        public void EditedSketchCurvesAndDimensionsStandAmongTheDesignsEntitiesTheExportListReads()
        {
            var sketch = new SketchEntity(new Sketch());
            IDesign design = Workspace<IDesign>(out var proxy);
            proxy.Sketch = sketch;
            design.Entities.Add(sketch);
            Line first = sketch.AddLine(new Point2D(0, 0), new Point2D(10, 0));
            // Giving the sketch its parent before BeginEdit lets the edit place curves and
            // dimensions among design.Entities.
            sketch.parent = design;
            sketch.BeginEdit();
            Line second = sketch.AddLine(new Point2D(0, 0), new Point2D(0, 5));
            ValueVisualConstraint length = sketch.AddConstraintLength(second, 5, false, new Point2D(-1, 2));

            // the window's export list: the entities but the sketch, curves and dimensions (points on the Points layer only)
            bool Exported(params Entity[] entities) => design.Entities.Where(e => !(e is SketchEntity) && (e is ICurve || e is Dimension) && !(e is Point)).ToHashSet().SetEquals(entities);
            // The first line, added before editing began, is listed too, alongside the line and
            // dimension added during the edit.
            Assert.True(Exported(first, second, length.ConstraintDimension));

            // Deleting through the sketch also removes the entity from the design's list.
            sketch.DeleteEntity(first);
            Assert.True(Exported(second, length.ConstraintDimension));

            sketch.EndEdit(true);
            // Ending the edit takes every sketch piece out again, leaving only the sketch entity.
            Assert.Equal(new Entity[] { sketch }, design.Entities);
        }
    }
}
