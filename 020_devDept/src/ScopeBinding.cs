/*
 * Pairs a Node2 source with an unsigned index, both set by the constructor.
 */
using System;

#nullable disable
internal sealed class ScopeBinding
{
  protected internal Node2 Source;
  protected internal uint Index;

  protected internal ScopeBinding(Node2 source, uint index)
  {
    this.Source = source;
    this.Index = index;
  }
}
