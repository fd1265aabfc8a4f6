// Stand-in for the Xbim IFC toolkit (not served by any registry): the model store the CAD library's
// IFC writer builds a model in and saves, and its IFC reader opens. It holds the instances created in
// it and writes them in the STEP physical file form (ISO 10303-21): a header with the file name's
// author, organization, preprocessor and originating system, then one line per instance with the
// attributes its stand-in class has, in declaration order (not a complete IFC schema); it reads that
// text back into the same classes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Xbim.Common;
using Xbim.Common.Step21;
using Xbim.IO;
using Xbim.IO.Step21;

namespace Xbim.Ifc
{
    /// <summary>Who edits a model (the application and the person).</summary>
    public class XbimEditorCredentials
    {
        public string ApplicationDevelopersName { get; set; }
        public string ApplicationFullName { get; set; }
        public string ApplicationIdentifier { get; set; }
        public string ApplicationVersion { get; set; }
        public string EditorsFamilyName { get; set; }
        public string EditorsGivenName { get; set; }
        public string EditorsOrganisationName { get; set; }
    }

    public class IfcStore : IModel, IDisposable
    {
        private readonly EntityCollection instances;

        private IfcStore(XbimSchemaVersion schema)
        {
            SchemaVersion = schema;
            instances = new EntityCollection(this);
        }

        /// <summary>An empty model of the schema given, held in memory.</summary>
        public static IfcStore Create(XbimEditorCredentials credentials, XbimSchemaVersion schema, XbimStoreType storeType)
        {
            var store = new IfcStore(schema);
            store.Header.FileName.AuthorName.Add(credentials?.EditorsFamilyName ?? string.Empty);
            return store;
        }

        /// <summary>
        /// Reads a model from the STEP text that <see cref="SaveAsIfc"/> writes: each instance into the
        /// stand-in class of its schema name (instances of other classes are left out), its attributes
        /// in the order they are written.
        /// </summary>
        public static IfcStore Open(Stream data, StorageType dataType)
        {
            string text = new StreamReader(data).ReadToEnd();
            string schema = Regex.Match(text, @"FILE_SCHEMA\s*\(\s*\(\s*'([^']*)'").Groups[1].Value;
            var store = new IfcStore(Enum.GetValues(typeof(XbimSchemaVersion)).Cast<XbimSchemaVersion>().LastOrDefault(v => SchemaName(v) == schema));
            var parser = new StepParser(text, text.IndexOf("DATA;", StringComparison.Ordinal) + 5);
            var read = new Dictionary<int, (PersistEntity Entity, List<object> Values)>();
            while (parser.NextRecord(out int label, out string name, out List<object> values))
            {
                if (!EntityTypes.TryGetValue(name, out Type type))
                    continue;
                var entity = (PersistEntity)Activator.CreateInstance(type, true);
                entity.EntityLabel = label;
                entity.Model = store;
                store.instances.All.Add(entity);
                read[label] = (entity, values);
            }
            foreach (var (entity, values) in read.Values)
            {
                var properties = Attributes(entity.GetType()).ToList();
                for (int i = 0; i < properties.Count && i < values.Count; i++)
                {
                    if (properties[i].CanWrite)
                        properties[i].SetValue(entity, ToType(values[i], properties[i].PropertyType, read));
                    else
                        Fill((IList)properties[i].GetValue(entity), values[i], properties[i].PropertyType, read);
                }
            }
            return store;
        }

        public XbimSchemaVersion SchemaVersion { get; }

        public StepFileHeader Header { get; } = new StepFileHeader();

        public IEntityCollection Instances => instances;

        public ITransaction BeginTransaction(string name) => new Transaction();

        /// <summary>Writes the model to <paramref name="stream"/>, which stays open.</summary>
        public void SaveAsIfc(Stream stream, ReportProgressDelegate progress, bool leaveOpen)
        {
            var writer = new StreamWriter(stream, new UTF8Encoding(false), 4096, leaveOpen);
            Write(writer, progress);
            writer.Flush();
            if (!leaveOpen)
                writer.Dispose();
        }

        /// <summary>Writes the model to the file at <paramref name="fileName"/>.</summary>
        public void SaveAs(string fileName, StorageType? storageType, ReportProgressDelegate progress)
        {
            using (var writer = new StreamWriter(fileName, false, new UTF8Encoding(false)))
                Write(writer, progress);
        }

        private void Write(TextWriter writer, ReportProgressDelegate progress)
        {
            var name = Header.FileName;
            writer.WriteLine("ISO-10303-21;");
            writer.WriteLine("HEADER;");
            writer.WriteLine("FILE_DESCRIPTION(('ViewDefinition [ReferenceView]'),'2;1');");
            writer.WriteLine("FILE_NAME(" + Text(name.Name ?? string.Empty) + "," + Text(DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)) + ","
                + List(name.AuthorName.Select(Text)) + "," + List(name.Organization.Select(Text)) + ","
                + Text(name.PreprocessorVersion ?? string.Empty) + "," + Text(name.OriginatingSystem ?? string.Empty) + ",'');");
            writer.WriteLine("FILE_SCHEMA(('" + SchemaName(SchemaVersion) + "'));");
            writer.WriteLine("ENDSEC;");
            writer.WriteLine("DATA;");
            var all = instances.All;
            for (int i = 0; i < all.Count; i++)
            {
                writer.WriteLine("#" + all[i].EntityLabel + "=" + all[i].ExpressType.ExpressName + "(" + string.Join(",", Attributes(all[i].GetType()).Select(p => Value(p.GetValue(all[i]), p.PropertyType))) + ");");
                progress?.Invoke((i + 1) * 100 / all.Count, null);
            }
            writer.WriteLine("ENDSEC;");
            writer.WriteLine("END-ISO-10303-21;");
        }

        private static string SchemaName(XbimSchemaVersion schema)
        {
            switch (schema)
            {
                case XbimSchemaVersion.Ifc2X3: return "IFC2X3";
                case XbimSchemaVersion.Ifc4: return "IFC4";
                default: return "IFC4X3";
            }
        }

        /// <summary>The attributes of an instance of <paramref name="type"/>: its public settable or list properties, base class first.</summary>
        private static IEnumerable<PropertyInfo> Attributes(Type type)
        {
            var types = new List<Type>();
            for (var t = type; t != null && t != typeof(PersistEntity); t = t.BaseType)
                types.Insert(0, t);
            foreach (var t in types)
                foreach (var p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    if (p.GetIndexParameters().Length == 0 && (p.CanWrite || (p.PropertyType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(p.PropertyType))) && !p.IsDefined(typeof(InverseAttribute)))
                        yield return p;
        }

        /// <summary>A value as written, <paramref name="declared"/> being the type of the attribute or list that holds it.</summary>
        private static string Value(object value, Type declared)
        {
            switch (value)
            {
                case null: return "$";
                case IPersistEntity entity: return "#" + entity.EntityLabel;
                case string s: return Text(s);
                case bool b: return b ? ".T." : ".F.";
                case Enum e: return "." + e.ToString().ToUpperInvariant() + ".";
                case double d: return Real(d);
                case float f: return Real(f);
                // A value held where a select is declared is written with its type's name, which tells the type.
                case IExpressValueType v: return declared.IsInterface || declared == typeof(object) ? v.GetType().Name.ToUpperInvariant() + "(" + Value(v.Value, typeof(object)) + ")" : Value(v.Value, typeof(object));
                case IEnumerable list: return List(list.Cast<object>().Select(item => Value(item, ElementType(declared))));
                case IFormattable n: return n.ToString(null, CultureInfo.InvariantCulture);
                default: return Text(value.ToString());
            }
        }

        private static Type ElementType(Type list) => list.IsGenericType ? list.GetGenericArguments()[0] : typeof(object);

        /// <summary>The stand-in classes of instances, by schema name.</summary>
        private static readonly Dictionary<string, Type> EntityTypes = typeof(IfcStore).Assembly.GetTypes()
            .Where(t => typeof(PersistEntity).IsAssignableFrom(t) && !t.IsAbstract).ToDictionary(t => t.Name.ToUpperInvariant());

        /// <summary>The defined types (measures, labels...), by schema name.</summary>
        private static readonly ILookup<string, Type> ValueTypes = typeof(IfcStore).Assembly.GetTypes()
            .Where(t => t.IsValueType && typeof(IExpressValueType).IsAssignableFrom(t)).ToLookup(t => t.Name.ToUpperInvariant());

        /// <summary>Adds the items of a list read to the list attribute <paramref name="list"/> (a new list for each list of lists).</summary>
        private static void Fill(IList list, object value, Type declared, Dictionary<int, (PersistEntity Entity, List<object> Values)> read)
        {
            Type element = ElementType(declared);
            foreach (object item in value as List<object> ?? new List<object>())
            {
                if (element.IsGenericType && element.GetGenericTypeDefinition() == typeof(IItemSet<>))
                {
                    var inner = (IList)Activator.CreateInstance(typeof(ItemSet<>).MakeGenericType(element.GetGenericArguments()));
                    Fill(inner, item, element, read);
                    list.Add(inner);
                }
                else if (ToType(item, element, read) is object converted)
                    list.Add(converted);
            }
        }

        /// <summary>A value read as <paramref name="type"/>: an instance by its label, an enumeration, a defined type made of its plain value; null for $.</summary>
        private static object ToType(object value, Type type, Dictionary<int, (PersistEntity Entity, List<object> Values)> read)
        {
            Type plain = Nullable.GetUnderlyingType(type) ?? type;
            switch (value)
            {
                case null:
                    return null;
                case StepParser.Reference reference:
                    return read.TryGetValue(reference.Label, out var entry) && plain.IsInstanceOfType(entry.Entity) ? entry.Entity : null;
                case StepParser.Typed typed:
                    Type valueType = ValueTypes[typed.Name].FirstOrDefault(plain.IsAssignableFrom);
                    return valueType == null ? null : ToType(typed.Value, valueType, read);
                case StepParser.Enumeration enumeration:
                    return plain.IsEnum ? Enum.Parse(plain, enumeration.Name) : null;
            }
            if (plain.IsInstanceOfType(value))
                return value;
            if (plain.IsPrimitive && !(value is string) && !(value is bool) && !(value is List<object>))
                return Convert.ChangeType(value, plain, CultureInfo.InvariantCulture);
            foreach (var constructor in plain.GetConstructors())
            {
                var parameters = constructor.GetParameters();
                if (parameters.Length == 1 && ToType(value, parameters[0].ParameterType, read) is object argument && (Nullable.GetUnderlyingType(parameters[0].ParameterType) ?? parameters[0].ParameterType).IsInstanceOfType(argument))
                    return constructor.Invoke(new[] { argument });
            }
            return null;
        }

        private static string Real(double d)
        {
            string s = d.ToString("R", CultureInfo.InvariantCulture);
            return s.Contains(".") || s.Contains("E") ? s : s + ".";
        }

        private static string List(IEnumerable<string> items) => "(" + string.Join(",", items) + ")";

        /// <summary>A STEP string: apostrophes and backslashes doubled, characters past ASCII as \X2\ hex.</summary>
        private static string Text(string s)
        {
            var sb = new StringBuilder("'");
            foreach (char c in s)
            {
                if (c == '\'') sb.Append("''");
                else if (c == '\\') sb.Append("\\\\");
                else if (c < 32 || c > 126) sb.Append("\\X2\\").Append(((int)c).ToString("X4")).Append("\\X0\\");
                else sb.Append(c);
            }
            return sb.Append('\'').ToString();
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Reads the records of a STEP file's data section (#label=NAME(values);). A value is null ($
        /// or *), a string (unescaped), a bool (.T. or .F.), a number (long or double), an
        /// <see cref="Enumeration"/>, a <see cref="Reference"/>, a <see cref="Typed"/> value or a list.
        /// </summary>
        private sealed class StepParser
        {
            private readonly string text;
            private int at;

            public StepParser(string text, int start)
            {
                this.text = text;
                at = start;
            }

            public sealed class Reference
            {
                public int Label;
            }

            public sealed class Enumeration
            {
                public string Name;
            }

            public sealed class Typed
            {
                public string Name;
                public object Value;
            }

            /// <summary>The next record; false at the section's end.</summary>
            public bool NextRecord(out int label, out string name, out List<object> values)
            {
                label = 0;
                name = null;
                values = null;
                Skip();
                if (at >= text.Length || text[at] != '#')
                    return false;
                at++;
                label = Convert.ToInt32(Number(), CultureInfo.InvariantCulture);
                Expect('=');
                name = Word();
                values = Value() as List<object>;
                Expect(';');
                return true;
            }

            private object Value()
            {
                Skip();
                char c = text[at];
                switch (c)
                {
                    case '$':
                    case '*':
                        at++;
                        return null;
                    case '#':
                        at++;
                        return new Reference { Label = Convert.ToInt32(Number(), CultureInfo.InvariantCulture) };
                    case '\'':
                        // Up to the closing apostrophe; a doubled one is a character of the string.
                        int start = ++at;
                        while (text[at] != '\'' || (at + 1 < text.Length && text[at + 1] == '\''))
                            at += text[at] == '\'' ? 2 : 1;
                        return new XbimP21StringDecoder().Unescape(text.Substring(start, at++ - start), -1);
                    case '.':
                        string word = text.Substring(at + 1, text.IndexOf('.', at + 1) - at - 1);
                        at += word.Length + 2;
                        return word == "T" ? true : word == "F" ? false : word == "U" ? null : (object)new Enumeration { Name = word };
                    case '(':
                        at++;
                        var list = new List<object>();
                        Skip();
                        if (text[at] == ')')
                        {
                            at++;
                            return list;
                        }
                        do
                            list.Add(Value());
                        while (Next() == ',');
                        return list;
                }
                if (char.IsLetter(c))
                {
                    var typed = new Typed { Name = Word() };
                    Expect('(');
                    typed.Value = Value();
                    Expect(')');
                    return typed;
                }
                return Number();
            }

            private object Number()
            {
                Skip();
                int start = at;
                while (at < text.Length && "+-.0123456789Ee".IndexOf(text[at]) >= 0)
                    at++;
                string number = text.Substring(start, at - start);
                return number.IndexOfAny(new[] { '.', 'E', 'e' }) >= 0 ? double.Parse(number, CultureInfo.InvariantCulture) : (object)long.Parse(number, CultureInfo.InvariantCulture);
            }

            private string Word()
            {
                Skip();
                int start = at;
                while (at < text.Length && (char.IsLetterOrDigit(text[at]) || text[at] == '_'))
                    at++;
                return text.Substring(start, at - start);
            }

            private char Next()
            {
                Skip();
                return text[at++];
            }

            private void Expect(char c)
            {
                if (Next() != c)
                    throw new FormatException("'" + c + "' expected at " + (at - 1) + ".");
            }

            private void Skip()
            {
                while (at < text.Length && char.IsWhiteSpace(text[at]))
                    at++;
            }
        }

        private sealed class Transaction : ITransaction
        {
            public void Commit() { }

            public void Dispose() { }
        }

        /// <summary>The instances of a model, labelled 1, 2, ... in the order they are created.</summary>
        private sealed class EntityCollection : IEntityCollection
        {
            private readonly IfcStore model;

            public EntityCollection(IfcStore model)
            {
                this.model = model;
            }

            public List<IPersistEntity> All { get; } = new List<IPersistEntity>();

            public T New<T>() where T : IPersistEntity => (T)New(typeof(T));

            public T New<T>(Action<T> init) where T : IPersistEntity
            {
                var entity = New<T>();
                init?.Invoke(entity);
                return entity;
            }

            public IPersistEntity New(Type type)
            {
                var entity = (PersistEntity)Activator.CreateInstance(type, true);
                entity.EntityLabel = All.Count + 1;
                entity.Model = model;
                // A rooted instance (one with a GlobalId) gets a new one, as IFC requires.
                var globalId = type.GetProperty("GlobalId");
                if (globalId != null && globalId.CanWrite)
                    globalId.SetValue(entity, Activator.CreateInstance(globalId.PropertyType, NewGlobalId()));
                All.Add(entity);
                return entity;
            }

            public IEnumerable<T> OfType<T>() => All.OfType<T>();

            /// <summary>A new GUID in IFC's 22-character form: its 128 bits as 2 + 21 × 6 bits over the characters 0-9, A-Z, a-z, _ and $.</summary>
            private static string NewGlobalId()
            {
                const string chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz_$";
                byte[] b = Guid.NewGuid().ToByteArray();
                // The GUID's bytes in their written order (the first three fields are stored little-endian).
                byte[] ordered = { b[3], b[2], b[1], b[0], b[5], b[4], b[7], b[6], b[8], b[9], b[10], b[11], b[12], b[13], b[14], b[15] };
                var value = new System.Numerics.BigInteger(ordered.Reverse().Concat(new byte[] { 0 }).ToArray());
                var result = new char[22];
                for (int i = 21; i >= 0; i--)
                {
                    result[i] = chars[(int)(value % 64)];
                    value /= 64;
                }
                return new string(result);
            }
        }
    }

    /// <summary>The header of a STEP file.</summary>
    public class StepFileHeader
    {
        public StepFileName FileName { get; } = new StepFileName();
    }

    /// <summary>The FILE_NAME record of a STEP file's header.</summary>
    public class StepFileName
    {
        public string Name { get; set; }
        public List<string> AuthorName { get; } = new List<string>();
        public List<string> Organization { get; } = new List<string>();
        public string PreprocessorVersion { get; set; }
        public string OriginatingSystem { get; set; }
    }
}

namespace Xbim.IO
{
    /// <summary>Where a model is kept.</summary>
    public enum XbimStoreType
    {
        InMemoryModel,
        EsentDatabase
    }

    /// <summary>The file form a model is saved in.</summary>
    public enum StorageType
    {
        Ifc,
        IfcXml,
        IfcZip
    }
}

namespace Xbim.Common
{
    /// <summary>Reports the progress of a long operation: the percentage done and a state.</summary>
    public delegate void ReportProgressDelegate(int percentProgress, object userState);

    /// <summary>A group of changes to a model.</summary>
    public interface ITransaction : IDisposable
    {
        void Commit();
    }

    /// <summary>The instances of a model.</summary>
    public interface IEntityCollection
    {
        T New<T>() where T : IPersistEntity;
        T New<T>(Action<T> init) where T : IPersistEntity;
        IPersistEntity New(Type type);
        IEnumerable<T> OfType<T>();
    }

    /// <summary>Marks an inverse relation: computed from the model, not written.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class InverseAttribute : Attribute
    {
    }
}
