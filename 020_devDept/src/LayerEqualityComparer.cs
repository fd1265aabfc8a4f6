/*
 * Hashes with the layer's own GetHashCode and compares with the default Layer comparer, adding no
 * rule of its own.
 */
using System.Collections.Generic;
using devDept.Eyeshot;

internal sealed class LayerEqualityComparer : EqualityComparer<Layer>
{
	public override int GetHashCode(Layer layer)
	{
		return layer.GetHashCode();
	}

	public override bool Equals(Layer first, Layer second)
	{
		return EqualityComparer<Layer>.Default.Equals(first, second);
	}
}
