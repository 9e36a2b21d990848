/// <summary>
/// Holds an integer value and a fixed limit, and compares instances by value alone. Equals, ==, !=
/// and GetHashCode all ignore the limit, so new FieldDescriptor(5, 10) equals new
/// FieldDescriptor(5, 20). The value can change after construction and the hash code changes with
/// it. The operators treat two nulls as equal and exactly one null as unequal.
/// </summary>
internal sealed class FieldDescriptor
{
    private int value;

    private readonly int limit;

    public FieldDescriptor(int initialValue, int maxLimit)
    {
        Value(initialValue);
        limit = maxLimit;
    }

    public int Value()
    {
        return value;
    }

    public void Value(int newValue)
    {
        value = newValue;
    }

    public int Limit()
    {
        return limit;
    }

    public override bool Equals(object obj)
    {
        FieldDescriptor other = obj as FieldDescriptor;
        // This uses the overloaded ==, which compares references when either side is null.
        if (other == (FieldDescriptor)null)
        {
            return false;
        }

        return IsEqualTo(other);
    }

    public bool IsEqualTo(FieldDescriptor other)
    {
        // other must not be null; Equals and == check for null before calling this.
        return other.Value() == Value();
    }

    public static bool operator ==(FieldDescriptor left, FieldDescriptor right)
    {
        if ((object)left == null || (object)right == null)
        {
            return (object)left == (object)right;
        }

        return left.IsEqualTo(right);
    }

    public static bool operator !=(FieldDescriptor left, FieldDescriptor right)
    {
        return !(left == right);
    }

    public override int GetHashCode()
    {
        return Value()
            .GetHashCode();
    }

    public override string ToString()
    {
        return Value()
            .ToString();
    }
}
