using System.Collections.Generic;
using System.IO;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    /// <summary>Base of the point-cloud readers: the points read become one <see cref="FastPointCloud"/>.</summary>
    public abstract partial class ReadFastPointCloudBase : ReadFileAsync
    {
        /// <summary>The layout of the point records.</summary>
        public enum formatType
        {
            /// <summary>The layout is the one the file's header states.</summary>
            Undefined
        }

        protected ReadFastPointCloudBase(Stream stream) : base(stream) { }

        /// <summary>Adds the points read, if any, as one point cloud.</summary>
        protected void AddPointCloud(List<Point3D> points)
        {
            if (points.Count > 0)
                Entities.Add(new FastPointCloud(points.ToArray()));
        }
    }
}
