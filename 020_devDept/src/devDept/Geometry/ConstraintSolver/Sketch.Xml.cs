using System.Linq;
using System.Xml;

namespace devDept.Geometry.ConstraintSolver
{
    public partial class Sketch
    {
        /// <summary>The name of the file's root element.</summary>
        internal const string XmlRoot = "Sketch";

        /// <summary>
        /// Replaces the sketch with the one of the file (as <see cref="Eyeshot.Entities.SketchEntity.Write"/>
        /// writes it): its curves, constraints and plane; the lines and circles are drawn again.
        /// </summary>
        public void Read(string fileName)
        {
            var document = new XmlDocument();
            document.Load(fileName);
            var inner = new ConstraintSketch();
            inner.ReadXml(document.DocumentElement, true);
            InnerSketch = inner;
            curves.Clear();
            CurveList.Clear();
            foreach (SketchCurve curve in inner.GetCurves().Where(c => c.ParentCurve == null && (c is SketchLine || c is SketchCircle)))
                AddCurve(curve);
        }

        /// <summary>Writes the sketch's curves, constraints and plane.</summary>
        internal void Write(string fileName, Formatting formatting)
        {
            using (var writer = new XmlTextWriter(fileName, System.Text.Encoding.UTF8) { Formatting = formatting })
            {
                writer.WriteStartDocument();
                writer.WriteStartElement(XmlRoot);
                InnerSketch.WriteXml(writer);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
        }
    }
}
