namespace devDept.Eyeshot
{
    public partial class RenderParams
    {
        /// <summary>The rendered display's data for the entity being drawn: the material it draws with.</summary>
        public HighQualityRenderData hqrData = new HighQualityRenderData();

        /// <summary>What the rendered display hands on to each entity it draws.</summary>
        public class HighQualityRenderData
        {
            /// <summary>The material the entity draws with (null: the render context's current one).</summary>
            public Material Material;
        }
    }
}
