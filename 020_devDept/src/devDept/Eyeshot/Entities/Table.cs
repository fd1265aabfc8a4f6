namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A table of text cells placed in the drawing. Nothing in the build makes or draws one yet: the
    /// STL writer and the viewport only tell it apart from the entities they tessellate.
    /// </summary>
    public partial class Table : Entity
    {
        public Table() { }

        protected Table(Table another) : base(another) { }

        public override object Clone() => new Table(this);
    }
}
