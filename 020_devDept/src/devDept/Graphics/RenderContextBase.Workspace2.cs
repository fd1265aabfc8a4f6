namespace devDept.Graphics
{
    // Part of the renderer stand-in (see RenderContextBase.cs: nothing is drawn): the drawing technique
    // of the shader last set, as the entities that set their own parameters (DicomVolume) read it back.
    public partial class RenderContextBase
    {
        /// <summary>The technique of the shader last set (<see cref="SetShader"/>); null when none is compiled.</summary>
        public IShaderTechnique CurrentShaderTechnique
        {
            get
            {
                IShaderTechnique technique = null;
                Shaders?.TryGetValue(CurrentShader, out technique);
                return technique;
            }
        }
    }
}
