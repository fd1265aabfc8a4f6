// Stand-in for the Xbim IFC toolkit (not served by any registry): the model store the CAD library's
// IFC writer builds a model in and saves. It holds the instances created in it and writes them in
// the STEP physical file form (ISO 10303-21): a header with the file name's author, organization,
// preprocessor and originating system, then one line per instance with the attributes its stand-in
// class has, in declaration order (not a complete IFC schema).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Xbim.Common;
using Xbim.Common.Step21;
using Xbim.IO;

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
                writer.WriteLine("#" + all[i].EntityLabel + "=" + all[i].ExpressType.ExpressName + "(" + string.Join(",", Attributes(all[i]).Select(Value)) + ");");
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

        /// <summary>The attribute values of an instance: its public settable or list properties, base class first.</summary>
        private static IEnumerable<object> Attributes(IPersistEntity entity)
        {
            var types = new List<Type>();
            for (var t = entity.GetType(); t != null && t != typeof(PersistEntity); t = t.BaseType)
                types.Insert(0, t);
            foreach (var t in types)
                foreach (var p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    if (p.GetIndexParameters().Length == 0 && (p.CanWrite || (p.PropertyType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(p.PropertyType))) && !p.IsDefined(typeof(InverseAttribute)))
                        yield return p.GetValue(entity);
        }

        private static string Value(object value)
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
                case IExpressValueType v: return Value(v.Value);
                case IEnumerable list: return List(list.Cast<object>().Select(Value));
                case IFormattable n: return n.ToString(null, CultureInfo.InvariantCulture);
                default: return Text(value.ToString());
            }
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
