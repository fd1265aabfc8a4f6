// Stand-in for the Xbim IFC toolkit (not served by any registry): the common model interfaces the
// CAD library's IFC reader and writer call. Only the members they use; a model holds the instances
// added to it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Xbim.Common
{
    /// <summary>The schema type of an instance (its Express name).</summary>
    public class ExpressType
    {
        public ExpressType(Type type)
        {
            Type = type;
        }

        public Type Type { get; }

        /// <summary>The schema name: the instance's class name in upper case.</summary>
        public string ExpressName => Type.Name.ToUpperInvariant();
    }

    /// <summary>An instance of a model: its label (#n in the file) and its schema type.</summary>
    public interface IPersistEntity
    {
        int EntityLabel { get; }
        ExpressType ExpressType { get; }
        IModel Model { get; }
    }

    /// <summary>A list-valued attribute of an instance.</summary>
    public interface IItemSet<T> : IList<T>
    {
        void AddRange(IEnumerable<T> values);

        /// <summary>The item at <paramref name="index"/>, the list growing to it when shorter (new lists for a list of lists).</summary>
        T GetAt(int index);
    }

    /// <summary>The plain list behind <see cref="IItemSet{T}"/>.</summary>
    public class ItemSet<T> : List<T>, IItemSet<T>
    {
        public ItemSet() { }

        public ItemSet(IEnumerable<T> items) : base(items) { }

        public T GetAt(int index)
        {
            while (Count <= index)
                Add(NewItem());
            return this[index];
        }

        private static T NewItem()
        {
            var type = typeof(T);
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IItemSet<>))
                return (T)Activator.CreateInstance(typeof(ItemSet<>).MakeGenericType(type.GetGenericArguments()));
            return default(T);
        }
    }

    /// <summary>A defined type holding a value (a measure, a label...).</summary>
    public interface IExpressValueType
    {
        object Value { get; }
    }

    /// <summary>A defined type holding a real.</summary>
    public interface IExpressRealType : IExpressValueType
    {
        new double Value { get; }
    }

    /// <summary>A model: its instances.</summary>
    public interface IModel
    {
        IEntityCollection Instances { get; }
    }
}

namespace Xbim.Common.Step21
{
    /// <summary>The IFC schema a model follows.</summary>
    public enum XbimSchemaVersion
    {
        Unsupported,
        Ifc2X3,
        Ifc4,
        Ifc4x3
    }
}

namespace Xbim.Common.Geometry
{
    public struct XbimVector3D
    {
        public XbimVector3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }
}

namespace Xbim.Common
{
    /// <summary>The base of the schema classes: an instance created in a model gets the next label.</summary>
    public abstract class PersistEntity : IPersistEntity
    {
        public int EntityLabel { get; internal set; }

        public ExpressType ExpressType => new ExpressType(GetType());

        public IModel Model { get; internal set; }

        /// <summary>The relations of type <typeparamref name="T"/> in the model that point at this instance.</summary>
        protected IEnumerable<T> Inverse<T>(Func<T, bool> pointsHere)
        {
            return Model == null ? Enumerable.Empty<T>() : Model.Instances.OfType<T>().Where(pointsHere);
        }
    }
}
