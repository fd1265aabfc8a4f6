/*
 * Base for features that yield a Plane: Source holds the input plane and _plane the computed one,
 * which the Plane getter fills lazily by calling Execute on the previous result the first time it
 * is read. The base Execute only returns true, so a plain PlaneFeature keeps a null Plane unless a
 * subclass assigns _plane. GetPlaneFromFace lets subclasses derive a plane from a face of a Brep
 * or Mesh body, and XML holds only Source, as a nested Source element.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    /// <summary>
    /// Base for plane-producing features (main, parallel, at angle ...).
    /// Manages Source plane and Plane (plane) calculation.
    /// </summary>
    public class PlaneFeature<T> : Feature<T> where T : Entity
    {
        private const string SOURCE_ELEMENT = "Source";

        /// <summary>
        /// Shared with subclasses that store a face index; PlaneParallel writes it only when its
        /// face index is not -1.
        /// </summary>
        protected const string FACE_ID_ATTRIBUTE = "faceId";

        /// <summary>
        /// Represents the Source Plane.
        /// </summary>
        public Plane Source { get; protected set; }

        /// <summary>
        /// Represents this Plane as a plane.
        /// </summary>
        public Plane Plane
        {
            get
            {
                // If Execute fails and leaves _plane null, each later read runs Execute again.
                if (this._plane == null)
                {
                    this.Execute(this.GetPreviousResult());
                }
                return _plane;
            }
        }
        protected Plane _plane;

        protected override string ElementName => PLANE_ELEMENT;
        protected override System.Drawing.Color VisualRepresentationColor => System.Drawing.Color.HotPink;

        public PlaneFeature() : base(null) {}

        public PlaneFeature(Plane pln) : base(null)
        {
            this.Source = pln;
        }

        public PlaneFeature(FeatureBase prevFeature, Plane pln) : base(prevFeature)
        {
            this.Source = pln;
        }

        public PlaneFeature(FeatureBase prevFeature) : base(prevFeature) { }

        /// <summary>
        /// Used by DESIGN TREE CONTROL
        /// </summary>
        protected override Entity[] GetVisualReferenceInternal()
        {
            // Reading Plane here may run Execute; with no plane, a point at the origin is shown
            // instead.
            if (this.Plane == null)
            {
                return [new Point(Point3D.Origin, 2f)];
            }
            else
            {
                return [new Quad(this.Plane, -100, -100, 200, 200)];
            }
        }

        public override bool Execute(T currentBody = null, skipActionType skipActionMode = skipActionType.useRegenMode)
        {
            return true;
        }

        /// <summary>
        /// Returns a plane from a given body face.
        /// </summary>
        protected Plane GetPlaneFromFace(T currentBody, int faceIndex)
        {
            // Depends upon a previous result
            if (prevFeature == null)
            {
                // Checked before currentBody, so null is returned even when a body is passed in.
                return null;
            }

            // Looks just from brep/surface detection
            if (typeof(T) == typeof(Brep))
            {
                // Use prevResult 
                var prevBody = currentBody == null ? GetPreviousResult() as Brep : (Brep)currentBody.Clone();
                // Negative or out-of-range indexes skip to the final return null.
                if (faceIndex < prevBody.Faces.Length && faceIndex >= 0)
                {
                    var brepFace = prevBody.Faces[faceIndex];
                    if (brepFace.Surface is PlanarSurf f)
                    {
                        // Cloned so the flip and origin change below leave the face's surface
                        // plane untouched.
                        var pln = (Plane)f.Plane.Clone();
                        // The plane is flipped when the face's Sense is false, so its normal
                        // follows the face orientation rather than the underlying surface.
                        if (!brepFace.Sense)
                        {
                            pln.Flip();
                        }
                        // Position plane origin on planar face
                        pln.Origin = pln.PointAt(pln.Project(Point3D.Origin));
                        return pln;
                    }
                    else if (brepFace.Surface is TabulatedSurf t)
                    {
                        // A straight directrix swept along the generatrix gives a flat face, so
                        // the plane is built from the line's start point, its tangent and the
                        // generatrix; curved directrices fall through to null.
                        if (t.Directrix is Line l)
                        {   
                            var pln = new Plane(l.StartPoint, l.StartTangent, t.Generatrix);
                            if (!brepFace.Sense)
                            {
                                pln.Flip();
                            }
                            // Position plane origin on planar face
                            pln.Origin = pln.PointAt(pln.Project(Point3D.Origin));
                            return pln;
                        }
                    }
                }
            }
            else if (typeof(T) == typeof(Mesh))
            {
                var prevBody = currentBody == null ? GetPreviousResult() as Mesh : (Mesh)currentBody.Clone();

                // Takes the three vertices of the face's first triangle, and the plane passes
                // through them.
                Point3D[] points = prevBody.Triangles[prevBody.Faces[faceIndex].Triangles[0]].ToArray().Select(ixV => prevBody.Vertices[ixV]).ToArray();

                return new Plane(points[0], points[1], points[2]);
            }

            // Reached for other entity types, non-planar surfaces and out-of-range indexes.
            return null;
        }

        /// <summary>
        /// Serializes this plane feature source plane to XML (virtual allows derived classes to add).
        /// </summary>
        public override void AsXmlElementInternal(XmlDocument doc, XmlElement sketches, ref XmlElement plane, string outputFolder)
        {
            // A plane built from a face has no Source, so nothing is written for it.
            if (Source != null)
            {
                XmlElement source = XmlElementPlane(doc, SOURCE_ELEMENT, Source);
                plane.AppendChild(source);
            }
        }

        /// <summary>
        /// Reads this plane feature source from XML element.
        /// </summary>
        protected override void FromXmlElementInternal(XmlElement element, string inputFolder, Dictionary<string, SketchEntity> rootSketchEntityById, Dictionary<string, Feature<T>> featureById, Dictionary<Feature<T>, SketchEntity> sketchByFeature, List<SketchEntity> sketchEntities)
        {
            // GetElementsByTagName searches all descendants, and the XmlNodeList indexer returns
            // null when nothing matches, so a missing Source element leaves the property
            // unchanged.
            XmlElement sourcePlane = (XmlElement)element.GetElementsByTagName(SOURCE_ELEMENT)[0];
            if (sourcePlane != null)
            {
                this.Source = FromXmlElementPlane(sourcePlane);
            }
        }
    }
}
