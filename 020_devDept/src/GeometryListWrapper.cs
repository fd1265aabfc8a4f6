/*
 * Exposes contour geometry through handle-style static methods: an EntityWrapper holds one
 * Contour3 and an EntityListHolder holds a list of wrappers. Points enter as Point3D2 arrays or
 * lists and become vertices through SetCurvePoints, while ReadPoints writes vertices back into a
 * caller-sized list. Offset and boolean operations produce new contours that WrapCurves appends to
 * holders; length, area, winding number, bounds and nearest point are read straight from the
 * wrapped contour. Most public methods write the method name and exception message to the console
 * and rethrow, so callers still get the original exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class GeometryListWrapper
{
    public GeometryListWrapper()
    {
    }

    /// <summary>
    /// Each new wrapper stores the contour reference itself, so the holder and the source list
    /// share the same Contour3 objects.
    /// </summary>
    internal static void WrapCurves(System.Collections.Generic.List<Contour3> contours, GeometryListWrapper.EntityListHolder holder)
    {
        // Capacity is set on the destination to fit existing and new items; existing items
        // remain and new ones are appended.
        holder.Curves.Capacity = holder.Curves.Count + contours.Count;
        for (uint i = 0; i < contours.Count; i++)
        {
            holder.Curves.Add(new GeometryListWrapper.EntityWrapper(contours[(int)(i)]));
        }
    }

    /// <summary>
    /// Rebuilds the vertex list from the first count points, dropping earlier vertices; a count
    /// above points.Length fails with IndexOutOfRangeException, and a count too large for Int32
    /// makes Convert.ToInt32 throw OverflowException after the old vertices are already cleared.
    /// </summary>
    internal static void SetCurvePoints(GeometryListWrapper.EntityWrapper wrapper, GeometryListWrapper.Point3D2[] points, uint count)
    {
        wrapper.Geometry.GetVertices().Clear();
        wrapper.Geometry.GetVertices().Capacity = System.Convert.ToInt32(count);
        for (uint i = 0; i < count; i++)
        {
            // Each point's Z goes in as the third AddVertex argument, the same field that
            // ReadPoints fills from the vertex's GetBulge.
            wrapper.Geometry.AddVertex(points[(int)(i)].X, points[(int)(i)].Y, points[(int)(i)].Z, null, false, null, null);
        }
    }

    /// <summary>
    /// Overwrites points by index instead of appending, so points must already hold at least
    /// VertexCount() items; the List indexer setter throws ArgumentOutOfRangeException rather than
    /// growing the list.
    /// </summary>
    internal static void ReadPoints(GeometryListWrapper.EntityWrapper wrapper, System.Collections.Generic.List<GeometryListWrapper.Point3D2> points)
    {
        var contour = wrapper.Geometry;
        for (uint count = contour.VertexCount(), i = 0; i < count; i++)
        {
            BulgeVertex vertex = contour[(int)(i)];
            points[(int)(i)] = new GeometryListWrapper.Point3D2(vertex.GetX(), vertex.GetY(), vertex.GetBulge());
        }
    }

    /// <summary>
    /// Builds a new wrapper around an empty contour; with null points only the vertex capacity is
    /// reserved and the contour stays without vertices, otherwise the first count points are
    /// loaded. Any nonzero closed marks the contour closed, so 1 and -1 behave alike.
    /// </summary>
    public static GeometryListWrapper.EntityWrapper Create(GeometryListWrapper.Point3D2[] points, uint count, int closed)
    {
        try
        {
            GeometryListWrapper.EntityWrapper wrapper = new GeometryListWrapper.EntityWrapper();
            if (points == null)
            {
                wrapper.Geometry.GetVertices().Capacity = System.Convert.ToInt32(count);
            }
            else {
                GeometryListWrapper.SetCurvePoints(wrapper, points, count);
            }
            wrapper.Geometry.SetClosed(closed != 0);
            return wrapper;
        }
        catch (System.Exception exception)
        {
            // Failure path repeated in the methods below: the message joins two table strings, the
            // current method name and the exception text, and the bare throw rethrows the same
            // exception with its stack trace.
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
            throw;
        }
    }

    public static void Free(GeometryListWrapper.EntityWrapper wrapper)
    {
        try
        {
        }
        catch (System.Exception exception)
        {
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
        }
    }

    /// <summary>
    /// Reports the capacity of the list returned by CopyVertices, which is a capacity and not the
    /// vertex count that GetCount returns.
    /// </summary>
    public static uint GetCapacity(GeometryListWrapper.EntityWrapper wrapper)
    {
        try
        {
            return System.Convert.ToUInt32(wrapper.Geometry.CopyVertices().Capacity);
        }
        catch (System.Exception exception)
        {
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
            throw;
        }
    }

    public static void EnsureCapacity(GeometryListWrapper.EntityWrapper wrapper, uint capacity)
    {
        try
        {
            // Only grows: when the current capacity already reaches the request nothing changes;
            // otherwise the CopyVertices list is resized to capacity with null as the fill value
            // and stored back through SetVertices.
            if (wrapper.Geometry.CopyVertices().Capacity < capacity)
            {
                var list = wrapper.Geometry.CopyVertices();
                ArrayHelper.Resize(list, (int)(capacity), (BulgeVertex)(null));
                wrapper.Geometry.SetVertices(list);
            }
        }
        catch (System.Exception exception)
        {
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
            throw;
        }
    }

    public static uint GetCount(GeometryListWrapper.EntityWrapper wrapper)
    {
        try
        {
            return System.Convert.ToUInt32(wrapper.Geometry.VertexCount());
        }
        catch (System.Exception exception)
        {
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
            throw;
        }
    }

    /// <summary>
    /// The target list must already have GetCount items, as ReadPoints only assigns by index.
    /// </summary>
    public static void CopyPoints(GeometryListWrapper.EntityWrapper wrapper, System.Collections.Generic.List<GeometryListWrapper.Point3D2> points)
    {
        try
        {
            GeometryListWrapper.ReadPoints(wrapper, points);
        }
        catch (System.Exception exception)
        {
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
            throw;
        }
    }

    public static bool IsClosed(GeometryListWrapper.EntityWrapper wrapper)
    {
        try
        {
            return wrapper.Geometry.IsLoop();
        }
        catch (System.Exception exception)
        {
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
            throw;
        }
    }

    /// <summary>
    /// The list is copied to an array first; count must not exceed points.Count, and earlier
    /// vertices are replaced rather than kept.
    /// </summary>
    public static void SetPoints(GeometryListWrapper.EntityWrapper wrapper, System.Collections.Generic.List<GeometryListWrapper.Point3D2> points, uint count)
    {
        try
        {
            GeometryListWrapper.SetCurvePoints(wrapper, points.ToArray(), count);
        }
        catch (System.Exception exception)
        {
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
            throw;
        }
    }

    /// <summary>
    /// Appends one vertex after the existing ones, with Z again in the third AddVertex slot.
    /// </summary>
    public static void AddPoint(GeometryListWrapper.EntityWrapper wrapper, GeometryListWrapper.Point3D2 point)
    {
        try
        {
            wrapper.Geometry.AddVertex(point.X, point.Y, point.Z, null, false, null, null);
        }
        catch (System.Exception exception)
        {
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
            throw;
        }
    }

    public static void RemoveRange2(GeometryListWrapper.EntityWrapper wrapper, uint index, uint count)
    {
        try
        {
            // List.RemoveRange throws ArgumentException when index plus count passes the vertex
            // count, for example index 3 and count 2 on four vertices.
            wrapper.Geometry.GetVertices().RemoveRange((int)(index), (int)(count));
        }
        catch (System.Exception exception)
        {
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
            throw;
        }
    }

    public static void ClearPoints(GeometryListWrapper.EntityWrapper wrapper)
    {
        try
        {
            wrapper.Geometry.GetVertices().Clear();
        }
        catch (System.Exception exception)
        {
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
            throw;
        }
    }

    /// <summary>
    /// Any nonzero closed marks the contour closed; zero opens it.
    /// </summary>
    public static void SetClosed(GeometryListWrapper.EntityWrapper wrapper, int closed)
    {
        try
        {
            wrapper.Geometry.SetClosed(closed != 0);
        }
        catch (System.Exception exception)
        {
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
            throw;
        }
    }

    /// <summary>
    /// Only sets the caller's variable to null; wrappers already taken from the list with GetItem
    /// stay usable.
    /// </summary>
    public static void ReleaseList(ref GeometryListWrapper.EntityListHolder holder)
    {
        try
        {
            holder = null;
        }
        catch (System.Exception exception)
        {
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
            throw;
        }
    }

    public static int GetListCount(GeometryListWrapper.EntityListHolder holder)
    {
        try
        {
            return holder.Curves.Count;
        }
        catch (System.Exception exception)
        {
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
            throw;
        }
    }

    /// <summary>
    /// Returns the stored wrapper object itself, so edits through it change the contour held in the
    /// list.
    /// </summary>
    public static GeometryListWrapper.EntityWrapper GetItem(GeometryListWrapper.EntityListHolder holder, uint index)
    {
        try
        {
            return holder.Curves[(int)(index)];
        }
        catch (System.Exception exception)
        {
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
            throw;
        }
    }

    /// <summary>
    /// Offset results are appended after whatever result already holds, and the OffsetStatus from
    /// BoundaryEvaluator.Offset is not passed back to the caller.
    /// </summary>
    public static void OffsetCurve(GeometryListWrapper.EntityWrapper wrapper, double distance, GeometryListWrapper.EntityListHolder result, int flags, bool option)
    {
        try
        {
            // Only bit 0 of flags is read: flags 3 gives true, flags 2 gives false.
            var flag = (flags & 1) != 0;
            GeometryListWrapper.WrapCurves(BoundaryEvaluator.Offset(wrapper.Geometry, distance, out OffsetStatus status, option, flag), result);
        }
        catch (System.Exception exception)
        {
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
            throw;
        }
    }

    /// <summary>
    /// Maps mode 0 to 3 onto union, intersection, difference and xor, runs the boolean operation,
    /// and wraps outer contours into firstResult and holes into secondResult. Both ref arguments
    /// are replaced with fresh holders, so holders passed in are not filled.
    /// </summary>
    public static void SplitCurves(GeometryListWrapper.EntityWrapper first, GeometryListWrapper.EntityWrapper second, int mode, ref GeometryListWrapper.EntityListHolder firstResult, ref GeometryListWrapper.EntityListHolder secondResult)
    {
        try
        {
            AxisMode axisMode;
            switch (mode)
            {
                case 0:
                    {
                        axisMode = AxisMode.Union;
                        break;
                    }

                case 1:
                    {
                        axisMode = AxisMode.Intersection;
                        break;
                    }

                case 2:
                    {
                        axisMode = AxisMode.Difference;
                        break;
                    }

                case 3:
                    {
                        axisMode = AxisMode.Xor;
                        break;
                    }

                // Any other mode, such as 7 or -1, falls back to union.
                default:
                    {
                        axisMode = AxisMode.Union;
                        break;
                    }
            }
            BoolResult result = BooleanOperator.ApplyBoolean(first.Geometry, second.Geometry, axisMode);
            // New holders are made only after ApplyBoolean succeeds, so an exception leaves both
            // ref arguments as they were.
            firstResult = new GeometryListWrapper.EntityListHolder();
            secondResult = new GeometryListWrapper.EntityListHolder();
            GeometryListWrapper.WrapCurves(result.Outers, firstResult);
            GeometryListWrapper.WrapCurves(result.Holes, secondResult);
        }
        catch (System.Exception exception)
        {
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
            throw;
        }
    }

    public static double GetLength(GeometryListWrapper.EntityWrapper wrapper)
    {
        try
        {
            return Contour3.ComputeLength(wrapper.Geometry);
        }
        catch (System.Exception exception)
        {
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
            throw;
        }
    }

    public static double GetArea(GeometryListWrapper.EntityWrapper wrapper)
    {
        try
        {
            return Contour3.ComputeArea(wrapper.Geometry);
        }
        catch (System.Exception exception)
        {
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
            throw;
        }
    }

    /// <summary>
    /// The returned int comes from ComputeWindingNumber on the point's X and Y; no projected point
    /// is produced.
    /// </summary>
    public static int ProjectPoint(GeometryListWrapper.EntityWrapper wrapper, GeometryListWrapper.Point2D2 point)
    {
        try
        {
            return Contour3.ComputeWindingNumber(wrapper.Geometry, new Vector2(point.X, point.Y));
        }
        catch (System.Exception exception)
        {
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
            throw;
        }
    }

    public static void GetBounds(GeometryListWrapper.EntityWrapper wrapper, ref double minX, ref double minY, ref double maxX, ref double maxY)
    {
        try
        {
            // The ref outputs are written only after GetBounds returns, so on an exception the
            // caller's values stay as they were.
            Bounds4 bounds = Contour3.GetBounds(wrapper.Geometry);
            minX = bounds.MinX;
            minY = bounds.MinY;
            maxX = bounds.MaxX;
            maxY = bounds.MaxY;
        }
        catch (System.Exception exception)
        {
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
            throw;
        }
    }

    /// <summary>
    /// Index, nearest point and distance all come from one NearestPointFinder built for the given X
    /// and Y; outputs are assigned in order, so an exception midway leaves the later refs
    /// unchanged.
    /// </summary>
    public static void FindNearest(GeometryListWrapper.EntityWrapper wrapper, GeometryListWrapper.Point2D2 point, ref uint index, ref GeometryListWrapper.Point2D2 nearest, ref double distance)
    {
        try
        {
            var finder = new NearestPointFinder(wrapper.Geometry, new Vector2(point.X, point.Y));
            index = finder.GetBestIndex();
            nearest = new GeometryListWrapper.Point2D2()
            {
                X = finder.GetBestPoint().X(),
                Y = finder.GetBestPoint().Y()
            };
            distance = finder.GetBestDistance();
        }
        catch (System.Exception exception)
        {
            System.Console.Write(StringTable.GetString(-1373368919) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(-1373319808) + exception.Message);
            throw;
        }
    }

    public sealed class Point2D2
    {
        public double X;
        public double Y;
    }

    public sealed class EntityListHolder
    {
        /// <summary>
        /// Public and assignable; the constructor starts it as an empty list.
        /// </summary>
        public System.Collections.Generic.List<GeometryListWrapper.EntityWrapper> Curves;

        public EntityListHolder()
        {
            this.Curves = new System.Collections.Generic.List<GeometryListWrapper.EntityWrapper>();
        }
    }

    /// <summary>
    /// Plain mutable point class; Equals compares X, Y and Z exactly with no tolerance, so 0.1 +
    /// 0.2 and 0.3 count as different.
    /// </summary>
    public sealed class Point3D2 : System.IEquatable<GeometryListWrapper.Point3D2>
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public double X;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public double Y;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public double Z;

        public Point3D2()
        {
        }

        public Point3D2(double x, double y, double z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }

        public bool Equals(GeometryListWrapper.Point3D2 other)
        {
            return (this.X == other.X && this.Y == other.Y ? this.Z == other.Z : false);
        }
    }

    public sealed class EntityWrapper
    {
        /// <summary>
        /// The parameterless constructor creates an empty contour; the other stores the given
        /// contour by reference, so edits through the wrapper reach every holder of that contour.
        /// </summary>
        public Contour3 Geometry;

        public EntityWrapper()
        {
            this.Geometry = new Contour3();
        }

        public EntityWrapper(Contour3 contour)
        {
            this.Geometry = contour;
        }
    }
}
