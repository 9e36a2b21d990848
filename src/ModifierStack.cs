using System.Collections.Generic;

/// <summary>
/// The modifiers of a type name (array, pointer, by-ref), last parsed first out.
/// </summary>
internal sealed class ModifierStack<T> : Stack<T>
{
}

/// <summary>
/// One type-name modifier: Kind 0 pointer, 1 array (of Rank), 2 by-ref.
/// </summary>
internal struct TypeModifier
{
    public int Kind;
    public int Rank;
}
