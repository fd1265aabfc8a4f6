namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity
    {
        /// <summary>What identifies the entity in the file it was read from (null when it was not read from one).</summary>
        public TranslationIdentifier TranslationID { get; set; }
    }
}
