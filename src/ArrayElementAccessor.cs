/*
 * Wraps one element of a System.Array, located by an index vector, as a binding that can be read,
 * written, copied, compared and overwritten from another holder of the same kind. The array and
 * the index vector must be set through the paired setters before any access, and copies share both
 * references.
 */
using System;

internal sealed class ArrayElementAccessor : TypeBinding
{
	private Array sourceArray;
	private int[] indices;

	public ArrayElementAccessor()
	{}

	public Array SourceArray()
	{
		return sourceArray;
	}

	public void SourceArray(Array value)
	{
		sourceArray = value;
	}

	public int[] Indices()
	{
		return indices;
	}

	public void Indices(int[] value)
	{
		indices = value;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override object __nfab3cacd16c993b05c2d983a()
	{
		// The whole index vector goes to Array.GetValue, so its length must match the array's
		// rank; e.g. indices {1, 2} on a 3x4 array read row 1, column 2.
		return SourceArray().GetValue(Indices());
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override void __nfab3cacd16c993b05c2d983a(object value)
	{
		SourceArray().SetValue(value, Indices());
	}

	public override TypeHolder Duplicate()
	{
		ArrayElementAccessor copy = new ArrayElementAccessor();
		
		copy.sourceArray = sourceArray;
		copy.indices = indices;
		
		copy.SetBoundType(this.GetBoundType());
		copy.ElementType(this.ElementType());
		return copy;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override int __nbe1cacf4b301ca252e3ce63c()
	{
		return 2;
	}

	public override TypeHolder __nbe1cacf4b301ca252e3ce63c(TypeHolder other)
	{
		this.ElementType(other.ElementType());
		int kind = other.__nbe1cacf4b301ca252e3ce63c();
		// Only a holder reporting kind 2 can be copied from; any other kind throws, after the
		// element type has already been taken over.
		if (kind == 2)
		{
			ArrayElementAccessor source = (ArrayElementAccessor) other;
			
			sourceArray = source.sourceArray;
			indices = source.indices;
			
			this.SetBoundType(source.GetBoundType());
		}
		else
		{
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}

	public override bool __nfab3cacd16c993b05c2d983a(TypeBinding other)
	{
		ArrayElementAccessor target = (ArrayElementAccessor) other;
		// Two bindings match only when they point at the very same array instance and
		// ArrayHelper.ArrayEquals accepts their index vectors.
		return object.ReferenceEquals(SourceArray(), target.SourceArray()) && ArrayHelper.ArrayEquals(Indices(), target.Indices());
	}
}
