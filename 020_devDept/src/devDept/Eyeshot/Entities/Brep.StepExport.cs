using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Translators;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>The solid's extra data, one slot a kind of sub-item (faces, edges, vertices), empty.</summary>
        internal object[] AdditionalData;

        private void SetDefaultAdditionalData(int count)
        {
            AdditionalData = new object[count];
        }

        /// <summary>
        /// Hands the block's solids their annotations and datums with their dimensions: each solid's
        /// PMI data (and its vertices') becomes the elements the writer puts out; the
        /// block takes the colour and joins its layer's items.
        /// </summary>
        private void TranslateADsWithDimensions(AssemblyNode2 block, Color color, Dictionary<string, List<EntryBase>> itemsByLayer)
        {
            foreach (PmiContainer container in block.GetSolids())
            {
                var elements = new List<PmiElement>();
                AddElements(container.PmiData, container, elements);
                foreach (Shipment vertex in container.IVertices)
                    AddElements(vertex.PmiData, container, elements);
                if (elements.Count > 0)
                    container.Legacy = new PmiData { Elements = elements.ToArray() };
            }
            assignDefaultColorAndAddToDictionary(block, color, itemsByLayer);
        }

        private static void AddElements(PmiData data, PmiContainer container, List<PmiElement> elements)
        {
            if (data?.Elements == null || data.Elements.Length == 0)
                return;
            container.Annotations.Add(data);
            elements.AddRange(data.Elements);
        }
    }
}
