/*
 * Lets a property grid show an untyped dictionary. GetProperties makes one EntryPropertyDescriptor
 * per key, named by the key's text and reading the dictionary's current value for that key. The
 * other descriptor queries fall back to TypeDescriptor's defaults for the adapter itself. The
 * dictionary is given as the owner of every property, and no property can be edited or reset.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;

namespace devDept.CustomControls
{
    /// <summary>
    /// Shows a dictionary in a property grid: each key is a read-only property whose value is the
    /// key's value (an IFC property set's name-value pairs on its tab).
    /// </summary>
    public class DictionaryPropertyGridAdapter : ICustomTypeDescriptor
    {
        private readonly IDictionary _dictionary;

        public DictionaryPropertyGridAdapter(IDictionary dictionary)
        {
            _dictionary = dictionary;
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // The keys are read on each call, and the attributes filter is not applied, so every
            // key becomes a property.
            var properties = _dictionary.Keys.Cast<object>()
                .Select(key => (PropertyDescriptor)new EntryPropertyDescriptor(_dictionary, key))
                .ToArray();
            return new PropertyDescriptorCollection(properties);
        }

        public PropertyDescriptorCollection GetProperties() => GetProperties(new Attribute[0]);

        public object GetPropertyOwner(PropertyDescriptor pd) => _dictionary;

        public AttributeCollection GetAttributes() => TypeDescriptor.GetAttributes(this, true);

        public string GetClassName() => TypeDescriptor.GetClassName(this, true);

        public string GetComponentName() => TypeDescriptor.GetComponentName(this, true);

        public TypeConverter GetConverter() => TypeDescriptor.GetConverter(this, true);

        public EventDescriptor GetDefaultEvent() => TypeDescriptor.GetDefaultEvent(this, true);

        /// <summary>
        /// Null means that no property is the default.
        /// </summary>
        public PropertyDescriptor GetDefaultProperty() => null;

        public object GetEditor(Type editorBaseType) => TypeDescriptor.GetEditor(this, editorBaseType, true);

        public EventDescriptorCollection GetEvents(Attribute[] attributes) => TypeDescriptor.GetEvents(this, attributes, true);

        public EventDescriptorCollection GetEvents() => TypeDescriptor.GetEvents(this, true);

        /// <summary>A key of the dictionary as a read-only property.</summary>
        private class EntryPropertyDescriptor : PropertyDescriptor
        {
            private readonly IDictionary _dictionary;
            private readonly object _key;

            /// <summary>
            /// The name is the key's ToString text, and no attributes are attached.
            /// </summary>
            public EntryPropertyDescriptor(IDictionary dictionary, object key) : base(key.ToString(), null)
            {
                _dictionary = dictionary;
                _key = key;
            }

            /// <summary>
            /// The type follows the value held now: an int value gives Int32, and a null value is
            /// shown as a string.
            /// </summary>
            public override Type PropertyType => _dictionary[_key]?.GetType() ?? typeof(string);

            public override Type ComponentType => _dictionary.GetType();

            public override bool IsReadOnly => true;

            /// <summary>
            /// The value is looked up on every read, so the grid shows the current entry; the
            /// component passed in is not used.
            /// </summary>
            public override object GetValue(object component) => _dictionary[_key];

            /// <summary>
            /// Writes always throw; IsReadOnly being true keeps the grid from attempting them.
            /// </summary>
            public override void SetValue(object component, object value) => throw new NotSupportedException();

            public override bool CanResetValue(object component) => false;

            public override void ResetValue(object component)
            {
            }

            public override bool ShouldSerializeValue(object component) => false;
        }
    }
}
