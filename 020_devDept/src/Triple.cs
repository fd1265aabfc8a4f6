/*
 * Immutable three-value holder with value equality. Two triples are equal when each component is
 * equal under the default comparer for its type, and the hash combines the three component hashes
 * in order. The components are read through accessor methods.
 */
using System;

internal sealed class Triple<T0, T1, T2>
{
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	private readonly T0 first;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	private readonly T1 second;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	private readonly T2 third;

	[global::System.Diagnostics.DebuggerHidden]
	public Triple(T0 first, T1 second, T2 third)
	{
		this.first = first;
		this.second = second;
		this.third = third;
	}

	public T0 First()
	{
		return first;
	}

	public T1 Second()
	{
		return second;
	}

	public T2 Third()
	{
		return third;
	}

	[global::System.Diagnostics.DebuggerHidden]
	public override bool Equals(object obj)
	{
		Triple<T0, T1, T2> tuple = obj as Triple<T0, T1, T2>;
		// Reference equality short-circuits; a null or differently typed obj fails the null check,
		// so the result is false.
		return (object)this == tuple || ((tuple != null && global::System.Collections.Generic.EqualityComparer<T0>.Default.Equals(first, tuple.first)) && global::System.Collections.Generic.EqualityComparer<T1>.Default.Equals(second, tuple.second)) && global::System.Collections.Generic.EqualityComparer<T2>.Default.Equals(third, tuple.third);
	}

	[global::System.Diagnostics.DebuggerHidden]
	public override int GetHashCode()
	{
		// Each step multiplies the running value by a fixed odd constant before adding the next
		// hash, so order matters: (x, y, z) and (y, x, z) usually hash differently. Overflow wraps
		// in the default unchecked context.
		return ((1018323404 + global::System.Collections.Generic.EqualityComparer<T0>.Default.GetHashCode(first)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<T1>.Default.GetHashCode(second)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<T2>.Default.GetHashCode(third);
	}

	[global::System.Diagnostics.DebuggerHidden]
	public override string ToString()
	{
		// Null components format as empty text because of the null-conditional calls.
		return string.Format(null, StringTable.GetString(-1373339398), first?.ToString(), second?.ToString(), third?.ToString());
	}
}
