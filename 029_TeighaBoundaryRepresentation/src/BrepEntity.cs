namespace Teigha.BoundaryRepresentation
{
  using System;

  using Teigha.Runtime;

  // The boundary-representation entity that a Mesh2dFilter refers to (its field m_BrepEntity);
  // written from that caller: a wrapper over the native entity, like its siblings.
  public class BrepEntity : Teigha.Runtime.DisposableWrapper
  {
    internal BrepEntity(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {
    }
  }
}
