/*
 * Stores one integer plus an element type from the base class and reports kind 4, so CopyFrom
 * accepts only sources of that kind, and Duplicate returns a new instance carrying both values.
 */
using System;

internal sealed class CounterState : UnsupportedMemberBase
{

    private int value;

    public CounterState()
	{
	}

    public int GetValue()
    {
        return value;
    }

    public void SetValue(int newValue)
    {
        value = newValue;
    }

    public override int GetKind()
    {
        return 4;
    }

    public override TypeHolder CopyFrom(TypeHolder source)
    {
        // The element type is copied before the kind check, so a source of another kind still
        // overwrites it before the exception is thrown.
        this.ElementType(source.ElementType());
        int kind = source.GetKind();
        if (kind == 4)
        {
            this.SetValue(((CounterState)source).GetValue());
        }
        else
        {
            throw new System.ArgumentOutOfRangeException();
        }

        return this;
    }

    public override TypeHolder Duplicate()
    {
        CounterState copy = new CounterState();
        copy.SetValue(value);
        copy.ElementType(ElementType());
        return copy;
    }

}
