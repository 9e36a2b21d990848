/// <summary>
/// Holds one mutable int, read and written through the paired Value methods.
/// </summary>
internal sealed class IntHolder
{
	private int value;

	public IntHolder()
	{}
	
	public int Value()
	{
		return value;
	}

	public void Value(int x)
	{
		value = x;
	}
}
