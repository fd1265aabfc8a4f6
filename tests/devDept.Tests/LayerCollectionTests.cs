using devDept.Eyeshot;
using Xunit;

namespace devDept.Tests
{
    public class LayerCollectionTests
    {
        [Fact]
        public void TheDefaultLayerStaysWhenRemovedAndOthersGo()
        {
            var doc = new DesignDocument();
            doc.Layers.Add("Walls");
            doc.Layers.Remove("Default");
            doc.Layers.Remove("Walls");
            Assert.Equal(new[] { "Default" }, System.Linq.Enumerable.Select(doc.Layers, l => l.Name));
        }
    }
}
