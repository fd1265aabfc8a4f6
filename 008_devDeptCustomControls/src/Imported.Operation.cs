using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;

namespace devDept.CustomControls
{
    public partial class Imported<T>
    {
        /// <summary>
        /// Reads the body back from the file the element names (saved next to the history's XML,
        /// as <see cref="AsXmlElementInternal"/> writes it): the file's first body of the feature's
        /// type is the result.
        /// </summary>
        protected override void FromXmlElementInternal(XmlElement element, string inputFolder, Dictionary<string, SketchEntity> rootSketchEntityById, Dictionary<string, Feature<T>> featureById, Dictionary<Feature<T>, SketchEntity> sketchByFeature, List<SketchEntity> sketchEntities)
        {
            var readFile = new ReadFile(Path.Combine(inputFolder, element.GetAttribute(FILE_PATH_ATTRIBUTE)));
            readFile.DoWork();
            Result = readFile.Entities.OfType<T>().FirstOrDefault();
        }
    }
}
