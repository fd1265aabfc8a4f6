using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace devDept.CustomControls;

/// <summary>
/// Represents the base class for features in the application.
/// </summary>
public abstract class FeatureBase
{
    protected const int MESH_SLICES = 20;

    protected const double MESH_TOLERANCE = .001;

    protected const Mesh.natureType MESH_NATURE = Mesh.natureType.PhongCorrect;

    protected FeatureBase? prevFeature;

    protected const string PREV_FEATURE_ID = "Prev";
    protected const string ID_ATTRIBUTE = "id";
    protected const string ORIGIN_ELEMENT = "Origin";
    protected const string AXIS_X_ELEMENT = "AxisX";
    protected const string AXIS_Y_ELEMENT = "AxisY";
    protected const string AXIS_ELEMENT = "Axis";
    protected const string CENTER_ELEMENT = "Center";
    protected const string X_ATTRIBUTE = "x";
    protected const string Y_ATTRIBUTE = "y";
    protected const string Z_ATTRIBUTE = "z";
    protected const string LOW_VALUE_ATTRIBUTE = "low";
    protected const string HIGH_VALUE_ATTRIBUTE = "high";
    protected const string ANGLE_ATTRIBUTE = "angle";
    protected const string AMOUNT_ATTRIBUTE = "Amount";
    protected const string DISTANCE_ELEMENT = "Distance";
    protected const string EDGE_ATTRIBUTE = "Edge";
    protected const string RADIUS_ATTIRBUTE = "Radius";
    protected const string PLANE_ELEMENT = "Plane";
    protected const string TRUE = "True";
    protected const string FALSE = "False";

    /// <summary>
    /// Indicates if the feature has result.
    /// </summary>
    /// <returns></returns>
    public abstract bool HasResult();

    /// <summary>
    /// Gets the element name.
    /// </summary>
    protected abstract string ElementName { get; }

    /// <summary>
    /// Represents the internal XML element of a feature.
    /// </summary>
    /// <param name="doc">The XML document.</param>
    /// <param name="sketches">The sketches.</param>
    /// <param name="currElement">The current element.</param>
    /// <param name="outputFolder">The output folder.</param>
    public abstract void AsXmlElementInternal(XmlDocument doc, XmlElement sketches, ref XmlElement currElement, string outputFolder);

    /// <summary>
    /// Gets the ID of the Feature element.
    /// </summary>
    public string ID => GetHashCode().ToString();

    /// <summary>
    /// Gets the label of the Feature.
    /// </summary>
    /// <remarks>
    /// If the Feature type is sketch&lt;&gt; the method will return "Sketch".
    /// Otherwhise it will return the Feature Type omitting the namespace.
    /// </remarks>
    public virtual string GetLabel() => GetType().IsGenericType && GetType().GetGenericTypeDefinition() == typeof(SketchFeature<>) ?
        "Sketch" : ToString().Split('`').First().Split('.').Last();

    /// <summary>
    /// Gets the visual representation color.
    /// </summary>
    protected virtual Color VisualRepresentationColor => Color.Blue;

    /// <summary>
    /// Gets the visual representation alpha.
    /// </summary>
    protected int VisualRepresentationAlpha => 125;


    /// <summary>
    /// Initializes a new instance of the <see cref="FeatureBase"/> class.
    /// </summary>
    /// <param name="previous">The previous.</param>
    protected FeatureBase(FeatureBase? previous = null) => prevFeature = previous;


    /// <summary>
    /// Sets the previous feature.
    /// </summary>
    /// <param name="feature">The feature.</param>
    public void SetPreviousFeature(FeatureBase feature) => prevFeature = feature;


    /// <summary>
    /// Gets the previous feature.
    /// </summary>
    public FeatureBase? PreviousFeature => prevFeature;


    /// <summary>
    /// Gets the visual reference.
    /// </summary>
    public virtual Entity[]? GetVisualReference()
    {
        var visualRefs = GetVisualReferenceInternal();
        // A subclass may return null, which is passed through unchanged. The base implementation
        // returns an empty array, which leaves the loop with nothing to do.
        if (visualRefs != null)
        {
            foreach (var visualRef in visualRefs)
            {
                // ColorMethod must be byEntity for the per-entity Color set below to take effect.
                visualRef.ColorMethod = colorMethodType.byEntity;
                // Alpha 125 of 255 makes the preview roughly half transparent, so the geometry
                // behind it stays visible.
                visualRef.Color = Color.FromArgb(VisualRepresentationAlpha, VisualRepresentationColor);

                if (visualRef is ICurve)
                {
                    // Curves are drawn with weight 4 so they stand out from the surfaces. This
                    // only applies when LineWeightMethod is byEntity.
                    visualRef.LineWeightMethod = colorMethodType.byEntity;
                    visualRef.LineWeight = 4;
                }

                // Each entity is regenerated with a chordal tolerance of 0.1 so the new settings
                // are applied before display.
                visualRef.Regen(0.1);
            }
        }

        return visualRefs;

    }

    /// <summary>
    /// Gets the internal visual reference.
    /// </summary>
    protected virtual Entity[]? GetVisualReferenceInternal() => [];

    /// <summary>
    /// Adds the ID attribute to the specified XML node element.
    /// </summary>
    /// <param name="doc">The XML document.</param>
    /// <param name="nodeElement">The XML node element.</param>
    protected void AddIdAttribute(XmlDocument doc, XmlElement nodeElement)
    {
        var idAttribute = doc.CreateAttribute(ID_ATTRIBUTE);
        idAttribute.Value = ID;
        nodeElement.Attributes.Append(idAttribute);
    }

    /// <summary>
    /// Converts a Plane object to an XML element.
    /// </summary>
    /// <param name="doc">The XML document to which the element belongs.</param>
    /// <param name="elementName">The name of the XML element.</param>
    /// <param name="plane">The Plane object to convert.</param>
    /// <returns>The XML element representing the Plane object.</returns>
    protected XmlElement XmlElementPlane(XmlDocument doc, string elementName, Plane plane)
    {
        var _planeElement = doc.CreateElement(elementName);
        // Only the origin and the X and Y axes are written. FromXmlElementPlane rebuilds the plane
        // from these three with new Plane(o, a, b), so the normal is not stored.
        var originElement = XmlElementPoint3D(doc, ORIGIN_ELEMENT, plane.Origin);
        var axisXElement = XmlElementVector3D(doc, AXIS_X_ELEMENT, plane.AxisX);
        var axisYElement = XmlElementVector3D(doc, AXIS_Y_ELEMENT, plane.AxisY);
        _planeElement.AppendChild(originElement);
        _planeElement.AppendChild(axisXElement);
        _planeElement.AppendChild(axisYElement);
        return _planeElement;
    }

    /// <summary>
    /// Converts a Vector3D object to an XML element.
    /// </summary>
    /// <param name="doc">The XML document.</param>
    /// <param name="elementName">The name of the XML element.</param>
    /// <param name="vector">The Vector3D object to convert.</param>
    /// <returns>The XML element representing the Vector3D object.</returns>
    protected XmlElement XmlElementVector3D(XmlDocument doc, string elementName, Vector3D vector)
    {
        var _vectorElement = doc.CreateElement(elementName);
        var _vectorXAttribute = doc.CreateAttribute(X_ATTRIBUTE);
        var _vectorYAttribute = doc.CreateAttribute(Y_ATTRIBUTE);
        var _vectorZAttribute = doc.CreateAttribute(Z_ATTRIBUTE);
        // Values are written with the invariant culture, so the decimal separator is always ".".
        // FromXmlElementVector3D parses them independently of the current culture.
        _vectorXAttribute.Value = vector.X.ToString(CultureInfo.InvariantCulture);
        _vectorYAttribute.Value = vector.Y.ToString(CultureInfo.InvariantCulture);
        _vectorZAttribute.Value = vector.Z.ToString(CultureInfo.InvariantCulture);
        _vectorElement.Attributes.Append(_vectorXAttribute);
        _vectorElement.Attributes.Append(_vectorYAttribute);
        _vectorElement.Attributes.Append(_vectorZAttribute);
        return _vectorElement;
    }

    /// <summary>
    /// Converts an interval to an XML element.
    /// </summary>
    /// <param name="doc">The XML document.</param>
    /// <param name="elementName">The name of the XML element.</param>
    /// <param name="interval">The interval to be converted.</param>
    /// <returns>The XML element representing the interval.</returns>
    protected XmlElement XmlElementInterval(XmlDocument doc, string elementName, Interval interval)
    {
        var _intervalElement = doc.CreateElement(elementName);
        var _lowAttribute = doc.CreateAttribute(LOW_VALUE_ATTRIBUTE);
        var _highAttribute = doc.CreateAttribute(HIGH_VALUE_ATTRIBUTE);
        // Low and High are written exactly as stored, with no check that low <= high.
        // FromXmlElementInterval passes them back unchanged, so the order round-trips.
        _lowAttribute.Value = interval.Low.ToString(CultureInfo.InvariantCulture);
        _highAttribute.Value = interval.High.ToString(CultureInfo.InvariantCulture);
        _intervalElement.Attributes.Append(_lowAttribute);
        _intervalElement.Attributes.Append(_highAttribute);
        return _intervalElement;
    }

    /// <summary>
    /// Converts a Point3D object to an XML element.
    /// </summary>
    /// <param name="doc">The XML document to which the element belongs.</param>
    /// <param name="elementName">The name of the XML element.</param>
    /// <param name="point">The Point3D object to convert to an XML element.</param>
    /// <returns>The XML element representing the Point3D object.</returns>
    protected XmlElement XmlElementPoint3D(XmlDocument doc, string elementName, Point3D point)
    {
        var _pointElement = doc.CreateElement(elementName);
        var _pointXAttribute = doc.CreateAttribute(X_ATTRIBUTE);
        var _pointYAttribute = doc.CreateAttribute(Y_ATTRIBUTE);
        var _pointZAttribute = doc.CreateAttribute(Z_ATTRIBUTE);
        _pointXAttribute.Value = point.X.ToString(CultureInfo.InvariantCulture);
        _pointYAttribute.Value = point.Y.ToString(CultureInfo.InvariantCulture);
        _pointZAttribute.Value = point.Z.ToString(CultureInfo.InvariantCulture);
        _pointElement.Attributes.Append(_pointXAttribute);
        _pointElement.Attributes.Append(_pointYAttribute);
        _pointElement.Attributes.Append(_pointZAttribute);
        return _pointElement;
    }

    /// <summary>
    /// Converts the previous feature to an XML element.
    /// </summary>
    /// <param name="doc">The XML document to which the element belongs.</param>
    /// <param name="prevElementName">The name of the previous XML element.</param>
    /// <param name="prevFeature">The previous feature.</param>
    /// <returns>The XML element representing the previous feature.</returns>
    protected XmlElement XmlElementPrevious(XmlDocument doc, string prevElementName, FeatureBase prevFeature)
    {
        XmlElement prevElement = doc.CreateElement(prevElementName);
        XmlAttribute prevIdAttribute = doc.CreateAttribute(ID_ATTRIBUTE);
        // Stores only the previous feature's ID. Restoring the link depends on the previous
        // feature having written the same ID through AddIdAttribute.
        prevIdAttribute.Value = prevFeature.ID;
        prevElement.Attributes.Append(prevIdAttribute);
        return prevElement;
    }

    /// <summary>
    /// Converts an XML element to a Plane object.
    /// </summary>
    /// <param name="planeElement">The XML element representing the plane.</param>
    /// <returns>The Plane object.</returns>
    protected Plane FromXmlElementPlane(XmlElement planeElement)
    {
        // Only the first matching descendant is read, and GetElementsByTagName searches the whole
        // subtree, so a nested element with the same tag that comes earlier in document order
        // would be picked instead. If the tag is absent, the indexer returns null and the cast
        // gives a null reference; the ! only silences the compiler warning.
        var o = FromXmlElementPoint3D((XmlElement)planeElement.GetElementsByTagName(ORIGIN_ELEMENT)[0]!);
        var a = FromXmlElementVector3D((XmlElement)planeElement.GetElementsByTagName(AXIS_X_ELEMENT)[0]!);
        var b = FromXmlElementVector3D((XmlElement)planeElement.GetElementsByTagName(AXIS_Y_ELEMENT)[0]!);
        return new Plane(o, a, b);
    }

    /// <summary>
    /// Converts an XML element to a Vector3D object.
    /// </summary>
    /// <param name="vectorElement">The XML element representing the vector.</param>
    /// <returns>The Vector3D object.</returns>
    protected Vector3D FromXmlElementVector3D(XmlElement vectorElement)
    {
        // Values are parsed with the invariant culture first; a value that does not parse that way
        // is parsed with the current culture, as older files may have been written with it.
        // A missing attribute yields an empty string, which throws FormatException.
        var x = ParseStoredDouble(vectorElement.GetAttribute(X_ATTRIBUTE));
        var y = ParseStoredDouble(vectorElement.GetAttribute(Y_ATTRIBUTE));
        var z = ParseStoredDouble(vectorElement.GetAttribute(Z_ATTRIBUTE));
        return new Vector3D(x, y, z);
    }

    protected static double ParseStoredDouble(string value) =>
        double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var result) ? result : double.Parse(value);

    /// <summary>
    /// Converts an XML element to an Interval object.
    /// </summary>
    /// <param name="intervalElement">The XML element representing the interval.</param>
    /// <returns>An Interval object.</returns>
    protected Interval FromXmlElementInterval(XmlElement intervalElement)
    {
        var low = ParseStoredDouble(intervalElement.GetAttribute(LOW_VALUE_ATTRIBUTE));
        var high = ParseStoredDouble(intervalElement.GetAttribute(HIGH_VALUE_ATTRIBUTE));
        return new Interval(low, high);
    }

    /// <summary>
    /// Converts an XML element to a Point3D object.
    /// </summary>
    /// <param name="pointElement">The XML element representing the point.</param>
    /// <returns>A Point3D object.</returns>
    protected Point3D FromXmlElementPoint3D(XmlElement pointElement)
    {
        var x = ParseStoredDouble(pointElement.GetAttribute(X_ATTRIBUTE));
        var y = ParseStoredDouble(pointElement.GetAttribute(Y_ATTRIBUTE));
        var z = ParseStoredDouble(pointElement.GetAttribute(Z_ATTRIBUTE));
        return new Point3D(x, y, z);
    }
}
