using System;

namespace devDept.Eyeshot.Entities
{
    /// <summary>What identifies an entity in the file it was read from (or in the solid it was made in): the record's id and, when the file gives one, its name.</summary>
    [Serializable]
    public class TranslationIdentifier
    {
        public TranslationIdentifier(int id)
        {
            Id = id;
        }

        public TranslationIdentifier(int id, string name) : this(id)
        {
            Name = name;
        }

        /// <summary>The record's id.</summary>
        public int Id { get; }

        /// <summary>The record's name, null when it has none.</summary>
        public string Name { get; }

        public override string ToString() => string.IsNullOrEmpty(Name) ? Id.ToString() : Id + " " + Name;
    }
}
