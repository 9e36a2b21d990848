/*
 * Holds one string as a TypeHolder of kind 12, available through the Text methods and through the
 * untyped Value property. CopyFrom takes its text from another TextItem or from a kind-14
 * ValueNode. Duplicate makes a separate instance with the same text and element type.
 */
using System;
using System.Windows.Forms;

internal sealed class TextItem : TypeHolder
{
    private string text;

    public string Text()
    {
        return text;
    }

    public void Text(string value)
    {
        text = value;
    }

    public override object Value
    {
        get { return Text(); }
        // The cast accepts a string or null; any other type throws InvalidCastException.
        set { Text((string)value); }
    }

    public override int Kind
    {
        get { return 12; }
    }

    public override TypeHolder CopyFrom(TypeHolder source)
    {
        // The element type is copied before the kind check, so an unsupported kind throws after
        // the element type has already been overwritten.
        ElementType(source.ElementType());
        switch (source.Kind)
        {
            case 12:
                Text(((TextItem)source).Text());
                break;
            case 14:
                // Kind 14 is cast to ValueNode, and its ReadValue result must be a string or null.
                Text((string)((ValueNode)source).ReadValue());
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        return this;
    }

    public override TypeHolder Duplicate()
    {
        TextItem copy = new TextItem();
        copy.Text(text);
        copy.ElementType(ElementType());
        return copy;
    }
}
