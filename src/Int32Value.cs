/*
 * Holds a single Int32 that other value holders can be converted into. Conversions read the
 * source's GetKind() number to choose the concrete type to cast to, and copy the ElementType
 * setting along with the value. GetKind() reports 17 for this class.
 */
using System;

sealed class Int32Value : TypeHolder
{
	private Int32 value;

	public Int32 GetValue()
	{
		return value;
	}

	public void SetValue(Int32 newValue)
	{
		value = newValue;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override object GetBoxedValue()
	{
		return GetValue();
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override void SetBoxedValue(object boxed)
	{
		// Explicit casts narrow these types in the default unchecked context: an Int64 of
		// 4294967297 becomes 1, and a Double of 2.9 becomes 2.
		if (boxed is Int64)
		{
			SetValue((Int32) (System.Int64) boxed);
		}
		else if (boxed is UInt16)
		{
			SetValue((Int32) (System.UInt16) boxed);
		}
		else if (boxed is UInt32)
		{
			SetValue((Int32) (System.UInt32) boxed);
		}
		else if (boxed is UInt64)
		{
			SetValue((Int32) (System.UInt64) boxed);
		}
		else if (boxed is Single)
		{
			SetValue((Int32) (System.Single) boxed);
		}
		else if (boxed is Double)
		{
			SetValue((Int32) (System.Double) boxed);
		}
		else
		{
			// Every other type goes through Convert.ToInt32, which throws on values out of range
			// instead of wrapping.
			SetValue(System.Convert.ToInt32(boxed));
		}
	}
	
	/// <summary>
	/// Returns a new holder with the same value and ElementType, so changing the copy leaves this
	/// one as it was.
	/// </summary>
	public override TypeHolder Duplicate()
	{
		Int32Value copy = new Int32Value();
		copy.SetValue(value);
		copy.ElementType(ElementType());
		return copy;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override Int32 GetKind()
	{
		return 17;
	}

	public override TypeHolder CopyFrom(TypeHolder source)
	{			
		// ElementType is copied before the kind is checked, so it has already changed when an
		// unsupported kind throws.
		ElementType(source.ElementType());

		// Each case casts the source to the class matching its kind number, and 17 reads another
		// Int32Value directly.
		switch ( source.GetKind() )
		{
			case 18:			
				SetValue((Int32) Convert.ToByte( ( (ByteValue) source).avk() ));
				break;
			case 20:			
				SetValue((Int32) ( (IntValueNode) source).dhj());
				break;
			case 22:			
				SetValue((Int32) ( (IntFieldNode) source).aen());
				break;
			case 17:			
				SetValue(((Int32Value) source).GetValue());
				break;
			case 3:			
				SetValue((Int32) ( (BoolValue2) source).Number());
				break;
			case 7:			
				SetValue((Int32) ( (UShortValue) source).aep());
				break;
			case 23:			
				SetValue(Convert.ToInt32((( (LongValueNode) source).Value())));
				break;
			case 16:			
				SetValue(Convert.ToInt32( ( (DateValue) source).CurrentEnum() ));
				break;
			case 14:			
				SetValue(Convert.ToInt32((( (ValueNode) source).ReadValue())));
				break;
			case 21:			
				SetValue((Int32) ( (NativeIntValueNode) source).NativeValue());
				break;
			case 9:			
				SetValue((Int32) (UInt32) ( (UIntPtrNode) source).drl());
				break;
			case 0:			
				SetValue((Int32) ( (BoolValue) source).bme() );
				break;
			case 1:			
				SetValue((Int32) ( (CharValue) source).awe());
				break;
			case 13:			
				SetValue((Int32) ( (Int64RowNode) source).bzv());
				break;
			case 5:			
				SetValue((Int32) ( (ByteValue2) source).axa() );
				break;
			default:
				throw new ArgumentOutOfRangeException();
		}
		return this;
	}
}
