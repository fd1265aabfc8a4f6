/*
 * Declares internal contracts, plain value records and enums, with no behaviour of their own.
 * Resolvers turn an IDrawingDocument into IDocumentContent, and two store interfaces open and save
 * either kind while also exposing IPathFilter.Accepts. IStateHandle, IFlushable and
 * IStepEnumerator form a typed, flushable enumeration pattern that IIterable hands out.
 * IEntityGroup and IIndexedCollection refer to each other and so describe nested structures.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

/// <summary>
/// Emit takes the same direction flag and WriteSink as ICipherEngine.Init. ProcessBlock reads at
/// inputOffset and writes at outputOffset, returning an int, and GetBlockSize gives the block
/// length a caller sizes both arrays against.
/// </summary>
internal interface IBlockTransform
{
    string GetName();
    void Emit(bool forEncryption, WriteSink sink);
    int GetBlockSize();
    bool HasPendingBlock();
    int ProcessBlock(byte[] input, int inputOffset, byte[] output, int outputOffset);
    void Reset();
}

internal struct IntPair
{
    public int First;
    public int Second;
}

internal interface IStreamCodec
{
    void Restart();
    string GetAlgorithmName();
    int Complete(byte[] output, int offset);
    int Encode(byte[] input);
}

/// <summary>
/// Encryption and decryption each come in four shapes: whole array to a new array, a segment to a
/// new array, whole array into a caller buffer, and a segment into a caller buffer. The Into and
/// Block forms write into memory the caller owns and return an int, so the output buffer must
/// already be large enough, which GetOutputSize can be used to work out.
/// </summary>
internal interface ICipherEngine
{
    string GetEngineName();
    void Init(bool forEncryption, WriteSink sink);
    int GetKeySize();
    int GetOutputSize(int length);
    int GetInputSize(int length);
    byte[] Encrypt(byte[] input);
    byte[] EncryptSegment(byte[] input, int offset, int length);
    int EncryptInto(byte[] input, byte[] output, int outputOffset);
    int EncryptBlock(byte[] input, int inputOffset, int length, byte[] output, int outputOffset);
    byte[] GetIV();
    byte[] Decrypt(byte[] input);
    byte[] DecryptSegment(byte[] input, int offset, int length);
    int Complete(byte[] output, int offset);
    int DecryptInto(byte[] input, byte[] output, int outputOffset);
    int DecryptBlock(byte[] input, int inputOffset, int length, byte[] output, int outputOffset);
    void Finish();
}

internal interface IPayloadSource
{
    int GetLength();
    byte[] GetPayload();
    long GetTimestamp();
}

/// <summary>
/// ReadByte hands a byte back through out, while ExchangeByte takes ref, so one call both supplies
/// a byte and returns one in the same variable. Every buffer is IDisposable, including one returned
/// by Clone.
/// </summary>
internal interface IByteBuffer : IDisposable
{
    int GetCapacity();
    void ReadByte(int index, out byte value);
    void ExchangeByte(int index, ref byte value);
    void Clear();
    IByteBuffer Clone();
}

internal interface IEntropyTransform
{
    int GetMaxInput();
    int GetMaxOutput();
    int FillRandom(byte[] input, int inputOffset, int length, byte[] output, int outputOffset, RandomNumberGenerator random);
}

internal struct MeasureSample
{
    public double Mean;
    public int SampleCount;
    public Bounds Extent;
    public double Minimum;
    public double Maximum;
    public double Deviation;
}

internal interface IDocumentContent
{
    ICollection<BoundaryVertex> GetEntities();
    IEnumerable<Reference> GetReferences();
    ICollection<Marker2> GetMarkers();
    ICollection<MeshCell> GetLabels();
    IList<Point2D3> GetPoints();
    Bounds2D GetBounds();
    void Normalize();
    void Apply(EditOptions options, bool value);
}

/// <summary>
/// Inherits both GetSequence forms from ISequenceProvider, so any editor can also be read back in
/// full or limited to a BoundingBox.
/// </summary>
internal interface ICollectionEditor<T> : ISequenceProvider<T>
{
    void Add2(T item);
    void Remove2(T item);
    void Clear();
    void AddRange(IEnumerable<T> items);
}

internal struct IntRange
{
    public int Start;
    public int End;
}

internal interface ICounters
{
    int GetPrimaryCount();
    int GetSecondaryCount();
    int GetLevel();
}

internal interface ICounted
{
    int GetTotal();
}

/// <summary>
/// GetSubCollection returns this same interface, and GetGroup returns an IEntityGroup whose
/// GetCollection returns IIndexedCollection again. Together the two types form a structure of any
/// depth that is walked by index.
/// </summary>
internal interface IIndexedCollection
{
    int GetCount();
    void SetOrder(int order);
    int GetLevel();
    void SetLimit(int limit);
    double GetScale();
    void SetScale(double scale);
    BoundaryVertex GetEntity(int index);
    int GetIndexOf(int index);
    IIndexedCollection GetSubCollection(int index);
    int GetSlotCount(int index);
    IEntityGroup GetGroup(int index);
}

internal struct RangeSample2
{
    public int Column;
    public int Row;
    public double Weight;
    public double Offset;
    public int Index;
}

/// <summary>
/// Both overloads map an IDrawingDocument to IDocumentContent, and the second also takes
/// MesherOptions. IModelResolver has the same shape with an extra EditOptions argument.
/// </summary>
internal interface IResolver
{
    IDocumentContent Resolve(IDrawingDocument document);
    IDocumentContent Resolve(IDrawingDocument document, MesherOptions options);
}

internal interface IProgressLoader
{
    void Load(IDocumentContent content, IProgress<double> progress);
    void Load(IDocumentContent content, int index, IProgress<double> progress);
}

/// <summary>
/// Items must implement IFileRecord. Remove, Rename and Move address items by name string rather
/// than by item reference.
/// </summary>
internal interface IItemContainer<T> where T : IFileRecord
{
    void Add(T item);
    void Clear();
    void Remove(string name);
    void Rename(string oldName, string newName);
    void Move(string name, string destination);
    IList<T> GetItems();
    ItemSource GetSource();
}

internal interface IResultSource
{
    IStateHandle GetState();
}

internal interface IFileRecord
{
    DateTime GetTimestamp();
    ItemSource GetSource();
    string GetPath();
    string GetName();
}

internal interface IModelResolver
{
    IDocumentContent Resolve(IDrawingDocument document, EditOptions options);
    IDocumentContent Resolve(IDrawingDocument document, MesherOptions mesherOptions, EditOptions options);
}

internal struct IntTriple
{
    public int X;
    public int Y;
    public int Z;
}

/// <summary>
/// Has the same shape as IFileStore but works on IDrawingDocument instead of IDocumentContent. Save
/// accepts either a path or an already open Stream.
/// </summary>
internal interface IResourceStore : IPathFilter
{
    IDrawingDocument Open(string path);
    void Save(IDrawingDocument document, string path);
    void Save(IDrawingDocument document, Stream stream);
}

internal struct PairRef
{
    public ItemRef First;
    public IntervalNode Second;
}

/// <summary>
/// Values are explicit: NONE is -1, below UNKNOWN at 0, which is also the default of an unset
/// field. Each MIX entry (2, 5 and 11) comes before the specific edge, face and solid kinds.
/// </summary>
internal enum MeshElementType : int
{
    CM2_UNKNOWN_ELEMENT_TYPE = 0,
    CM2_NONE = -1,
    CM2_NODE = 1,
    CM2_EDGE_MIX = 2,
    CM2_EDGE2 = 3,
    CM2_EDGE3 = 4,
    CM2_FACE_MIX = 5,
    CM2_FACET3 = 6,
    CM2_FACEQ4 = 7,
    CM2_FACET6 = 8,
    CM2_FACEQ8 = 9,
    CM2_FACEQ9 = 10,
    CM2_SOLID_MIX = 11,
    CM2_TETRA4 = 12,
    CM2_TETRA10 = 13,
    CM2_PYRAMID5 = 14,
    CM2_PYRAMID13 = 15,
    CM2_PYRAMID14 = 16,
    CM2_WEDGE6 = 17,
    CM2_WEDGE15 = 18,
    CM2_WEDGE18 = 19,
    CM2_HEXA8 = 20,
    CM2_HEXA20 = 21,
    CM2_HEXA27 = 22,
}

internal struct IntQuad
{
    public int Left;
    public int Top;
    public int Right;
    public int Bottom;
}

internal interface IPathFilter
{
    bool Accepts(string path);
}

internal interface IEntityGroup : ICounters
{
    BoundaryVertex GetEntity(int index);
    IIndexedCollection GetCollection(int index);
}

internal interface IStyled
{
    BoundingBox GetStyle();
}

internal delegate void DrawEntityHandler(DrawParams drawParams, Entity entity, bool value, GfxAttributesWire attributes);

/// <summary>
/// ball is 0, so a ToolKind field left at its default reads as ball.
/// </summary>
internal enum ToolKind : int
{
    ball = 0,
    bull = 1,
    flat = 2,
    drill = 3,
    generic = 4,
}

internal delegate void RenderBatchHandler(RenderContextBase renderContext, VBOParams parameters);

internal interface IAreaCalculator
{
    double ComputeArea(Point2D3 p1, Point2D3 p2, Point2D3 p3);
    double ComputeQuadArea(Point2D3 p1, Point2D3 p2, Point2D3 p3, Point2D3 p4);
    Point2D3 ComputeCentroid(Point2D3 p1, Point2D3 p2, Point2D3 p3, ref double area, ref double weight);
    Point2D3 ComputeCentroid(Point2D3 p1, Point2D3 p2, Point2D3 p3, ref double area, ref double weight, double tolerance);
}

internal interface IFlushable
{
    void Flush();
}

/// <summary>
/// NONE is 0 and is the default of an unset field. ERROR takes the highest value, 17, after every
/// other kind.
/// </summary>
internal enum PickType : int
{
    NONE = 0,
    VERTEX = 1,
    VERTEX_CYL = 2,
    EDGE = 3,
    EDGE_HORIZ = 4,
    EDGE_SHAFT = 5,
    EDGE_HORIZ_CYL = 6,
    EDGE_HORIZ_TOR = 7,
    EDGE_BALL = 8,
    EDGE_POS = 9,
    EDGE_NEG = 10,
    EDGE_CYL = 11,
    EDGE_CONE = 12,
    EDGE_CONE_BASE = 13,
    FACET = 14,
    FACET_TIP = 15,
    FACET_CYL = 16,
    ERROR = 17,
}

internal struct SurfaceBlendData
{
    public Surface StartSurface;
    public Surface EndSurface;
    public PointTangent[] Samples;
    public double StartParam;
    public double EndParam;
    public Surface LeftSurface;
    public Surface RightSurface;
    public Curve Boundary;
    public Surface.BlendMode Mode;
}

internal struct IndexedBuffer
{
    public IList<int> Indices;
    public LinkIndex Links;
}

/// <summary>
/// Besides the typed IStepEnumerator, it inherits GetState from IResultSource, which returns the
/// untyped IStateHandle.
/// </summary>
internal interface IIterable<T> : IResultSource
{
    IStepEnumerator<T> GetEnumerator();
}

internal interface IModelSnapshot
{
    Point2D3[] GetPoints();
    ICollection<Layer2> GetLayers();
    IEnumerable<ICounters> GetCounters();
}

internal interface ISketchBuilder
{
    void AddPoint(int x, int y, int z);
    void Finish();
    Coordinate3 CreateCoordinate(double x, double y);
    TreeNode2 CreateTransaction(Coordinate3 coordinate, NodeLink link);
    NodeLink GetViewHandle(BoundaryVertex vertex);
}

internal interface ISequenceProvider<T>
{
    IEnumerable<T> GetSequence();
    IEnumerable<T> GetSequence(BoundingBox box);
}

internal struct GridIndex
{
    public int MinX;
    public int MinY;
    public int MaxX;
    public int MaxY;
    public int Flags;
}

/// <summary>
/// InsertEntities and the Add overloads differ only in their trailing arguments: a bool flag, an
/// int index or a Point2D3 offset. The modified and locked flags each have a getter and setter
/// pair.
/// </summary>
internal interface IDrawingDocument
{
    List<BoundaryVertex> GetEntities();
    List<IEntityGroup> GetGroups();
    List<Point2D3> GetPoints();
    List<Group2> GetLayers();
    bool IsModified();
    void SetModified(bool value);
    bool IsLocked();
    void SetLocked(bool value);
    void InsertEntities(IEnumerable<BoundaryVertex> entities, int index, bool select, bool update);
    void InsertEntities(IEnumerable<BoundaryVertex> entities, int index, Point2D3 offset);
    Bounds2D GetChangeLog();
    void Add(BoundaryVertex entity);
    void Add(IEntityGroup group, bool value);
    void Add(IEntityGroup group, int index);
    void Add(ContourLoop loop, bool value);
    void Add(ContourLoop loop, Point2D3 offset);
}

internal interface IStateHandle
{
    bool MoveNext();
    object GetValue();
    void Reset();
}

internal interface IFileStore : IPathFilter
{
    IDocumentContent Open(string path);
    void Save(IDocumentContent content, string path);
    void Save(IDocumentContent content, Stream stream);
}

/// <summary>
/// The new modifier hides IStateHandle.GetValue with a T-returning version. A caller holding only
/// an IStateHandle still gets the object-returning one.
/// </summary>
internal interface IStepEnumerator<T> : IStateHandle, IFlushable
{
    new T GetValue();
}

internal interface IModelFactory
{
    IDocumentContent Create(IList<BoundaryVertex> entities, FormatOptions options);
}
