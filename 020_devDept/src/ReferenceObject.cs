/*
 * Wraps an entity reference whose kind is Reference and exposes its node's start offset, its
 * parent as a new EntityRef, and group creation from a list of streams.
 */
using System;
using System.Collections.Generic;

internal sealed class ReferenceObject
  {
      public OffsetNode2 Handle;

      /// <summary>
      /// A reference of any other kind throws a plain Exception.
      /// </summary>
      public ReferenceObject(EntityRef entityRef)
      {
          if (entityRef.GetKind() == NodeKind.Reference)
          {
              OffsetNode2 node = entityRef.Entity as OffsetNode2;
              Handle = node;
          }
          else
          {
              throw new Exception();
          }
      }

      public long GetSize()
      {
          return Handle.ReadStartOffset();
      }

      public EntityRef GetTarget()
      {
          return new EntityRef(Handle.ReadParent());
      }

      public ReadResult Build(List<ChunkStream> intset)
      {
          List<ChunkStream> streams = intset;
          return new ReadResult(Handle.CreateGroup(streams));
      }
  }
