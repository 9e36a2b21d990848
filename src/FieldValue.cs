/// <summary>
/// A value of one of FieldValueContainer's fields.
/// </summary>
internal sealed class FieldValue
{
}
