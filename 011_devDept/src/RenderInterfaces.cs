/*
 * Declares rendering contracts: blocks that load themselves from PerObjectData and report their
 * size, shader programs that set state on a Direct3D 11 device context, and batches that take
 * primitives, render and expose vertex, index and weight data.
 */
using System;
using System.Collections.Generic;
using SharpDX.Direct3D11;

internal interface IMatrixSerializable {
  void Load(PerObjectData data);
  int GetSize();
}

internal interface IGraphicsContainer<TBuffer, TOwner> : IRenderBatch, IIndexedGeometry, IDisposable
  where TBuffer : PrimitiveBuffer<TOwner>, IGraphicsContainer<TBuffer, TOwner>, ILayered
  where TOwner : PrimitiveOwner {
  /// <summary>
  /// The new modifier hides IRenderBatch.GetBuffer, so a caller typed as this interface gets a
  /// ResourceBinder, one typed as IRenderBatch gets a BufferSource, and an implementer must supply
  /// both.
  /// </summary>
  new ResourceBinder<TBuffer, TOwner> GetBuffer();
}

internal interface ILayered {
  internal void SetLayer(int layer);
  internal void SetPriority(int priority);
}

internal interface IShaderProgram {
  void ApplyState(DeviceContext context, PerObjectData data);
  void ApplyPass(DeviceContext context, PerFrameData data);
  InputLayout GetInputLayout();
  void SetInputLayout(InputLayout layout);
  void SetBlendEnabled(DeviceContext context, bool enabled);
  void SetCullEnabled(DeviceContext context, bool enabled);
}

internal interface IRenderBatch : IIndexedGeometry, IDisposable {
  BufferSource GetBuffer();
  void AddPrimitives(int p0, float[] p1, int[] p2, devDept.Graphics.primitiveType p3, int p4, int p5, bool p6);
  void Render(devDept.Graphics.RenderContext context);
}

internal interface IGeometryProvider {
  GeometryData GetGeometry();
}

internal interface IResultProvider {
  GeometryBuffer GetResult();
}

internal interface IIndexedGeometry : IDisposable {
  int GetVertexCount();
  int GetIndexCount();
  List<List<int>> GetIndexGroups();
  List<List<float>> GetWeightGroups();
}
