/// <summary>
/// Holds a single untyped value for the TypeHolder hierarchy and identifies itself with type id 14.
/// </summary>
internal sealed class ValueNode : TypeHolder
{
	private object storedValue;
	public ValueNode()
	{
	}
	public object ReadValue()
	{
		return storedValue;
	}
	public void WriteValue(object value)
	{
		storedValue = value;
	}
	public override object Value
	{
		get
		{
			return ReadValue();
		}
		set
		{
			WriteValue(value);
		}
	}

	public override int TypeId
	{
		get
		{
			return 14;
		}
	}
	public override TypeHolder CopyFrom(TypeHolder obj)
	{
		// Overwrites this node in place and returns it, rather than creating a new node.
		this.ElementType = obj.ElementType;
		this.WriteValue(obj.Value);
		return this;
	}

	/// <summary>
	/// Creates a copy of this node.
	/// </summary>
	/// <returns>new instance holding the same value and element type</returns>
	public override TypeHolder Duplicate()
	{
		// The copy holds the same object reference as this node, so a mutable stored value is
		// shared between the two nodes.
		ValueNode TmpL = new ValueNode();
		TmpL.WriteValue(storedValue);
		TmpL.ElementType = this.ElementType;
		return TmpL;
	}
}
