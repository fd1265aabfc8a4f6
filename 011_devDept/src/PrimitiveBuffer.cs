// Class PrimitiveBuffer
internal abstract class PrimitiveBuffer<TOwner> : GeometryBuffer where TOwner : PrimitiveOwner
{

	///////////////////////////////////////////////////////////////////////////
	// Contructor
	protected PrimitiveBuffer()
	{
		// The vertex buffer list exists from construction, while the vertex and index staging
		// lists are built only by the full constructor.
		this.vertexBuffers = new System.Collections.Generic.List<devDept.Graphics.VertexBufferData>();
	}

	protected PrimitiveBuffer(TOwner owner, int count, float[] values, int[] indices, devDept.Graphics.primitiveType primitive, int parameter) : this()
	{
		this.vertexLists = new System.Collections.Generic.List<System.Collections.Generic.List<float>>();
		if (indices != null && indices.Length > 0)
		{
			// indexLists stays null when indices are null or empty.
			this.indexLists = new System.Collections.Generic.List<System.Collections.Generic.List<int>>();
		}
		// num is the number of indices, zero when there are none; it goes to AddPrimitives and
		// then becomes the sort order.
		int num = (indices == null) ? 0 : indices.Length;
		this.AddPrimitives(count, values, indices, primitive, parameter, num, true);
		// AttachOwner drops the staging lists, so it must run after AddPrimitives has filled them.
		this.AttachOwner(owner);
		this.SetDrawOrder(parameter);
		this.set_SortOrder(num);
	}

	///////////////////////////////////////////////////////////////////////////
	// Methods
	internal void AttachOwner(TOwner owner)
	{
		// ApplyToOwner runs while the vertex and index lists still exist; they are null
		// afterwards, so they cannot be used after attaching.
		this.ApplyToOwner(owner);
		this.vertexLists = null;
		this.indexLists = null;
	}
	internal abstract void ApplyToOwner(TOwner owner);
}
