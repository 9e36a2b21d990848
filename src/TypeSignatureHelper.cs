/*
 * Works with the array, by-ref and pointer layers of a Type. Layers are recorded on a
 * ModifierStack as TypeModifier entries: Kind 1 is an array with its Rank, 2 is by-ref and 0 is
 * pointer. GetTypeModifiers reads them from a Type and ParseTypeModifiers from a name's suffix,
 * both outermost first, and ApplyTypeModifiers wraps a base type with the entries it pops.
 */
using System;

internal static class TypeSignatureHelper
{
    public static Type StripElementTypes(Type type)
    {
        // Peels every layer recursively, so int[][]& comes back as int.
        if (type.IsByRef || type.IsArray || type.IsPointer)
        {
            return StripElementTypes(type.GetElementType());
        }
        return type;
    }

    public static Type GetNonArrayElementType(Type type)
    {
        // Removes at most one layer, and never an array layer: int& and int* give int, int*& gives
        // int*, and int[] is returned unchanged.
        if (type.HasElementType && type.IsArray == false)
        {
            type = type.GetElementType();
        }
        return type;
    }

    public static ModifierStack<TypeModifier> GetTypeModifiers(Type conversionType)
    {
        ModifierStack<TypeModifier> modifiers = new ModifierStack<TypeModifier>();
        Type type = conversionType;
        while (true)
        {
            if (type.IsArray)
            {
                // GetArrayRank is 1 both for int[] and for a rank-1 multidimensional array, so the
                // two are recorded alike.
                modifiers.Push(new TypeModifier { Kind = 1, Rank = type.GetArrayRank() });
            }
            else if (type.IsByRef)
            {
                modifiers.Push(new TypeModifier { Kind = 2 });
            }
            else if (type.IsPointer)
            {
                modifiers.Push(new TypeModifier { Kind = 0 });
            }
            else
            {
                break;
            }
            type = type.GetElementType();
        }

        return modifiers;
    }

    public static ModifierStack<TypeModifier> ParseTypeModifiers(string name)
    {
        string s = name;
        int i;
        ModifierStack<TypeModifier> modifiers = new ModifierStack<TypeModifier>();

        while (true)
        {
            // Suffixes are removed from the right, so 'Foo[,]*&' pushes by-ref, then pointer, then
            // an array of rank 2, and leaves 'Foo'.
            if (s.EndsWith("&", StringComparison.Ordinal))
            {
                modifiers.Push(new TypeModifier { Kind = 2 });
                s = s.Substring(0, s.Length - 1);
            }
            else if (s.EndsWith("*", StringComparison.Ordinal))
            {
                modifiers.Push(new TypeModifier { Kind = 0 });
                s = s.Substring(0, s.Length - 1);
            }
            else if (s.EndsWith("[]", StringComparison.Ordinal))
            {
                modifiers.Push(new TypeModifier { Kind = 1, Rank = 1 });
                s = s.Substring(0, s.Length - 2);
            }
            else if (s.EndsWith("]", StringComparison.Ordinal))
            {
                int rank = 1;
                int brStart = -1;
                // Scans left from just before ']', counting commas. A '[' ends the scan by setting
                // i to -1, and any other character, as in '[2]', throws.
                for (i = s.Length - 2; i >= 0; --i)
                {
                    switch (s[i])
                    {
                        case ',':
                            rank++;
                            break;
                        case '[':
                            brStart = i;
                            i = -1;
                            break;
                        default:
                            throw new InvalidOperationException("Invalide array type qualification");
                    }
                }
                // Reached when the scan hits the start of the string without a '[', as in ']' or
                // ',,]'.
                if (brStart < 0)
                {
                    throw new InvalidOperationException("Unmatched array dimension qualifier");
                }
                s = s.Substring(0, brStart);
                modifiers.Push(new TypeModifier { Kind = 1, Rank = rank });
            }
            else
            {
                break;
            }
        }
        return modifiers;
    }

    public static Type ApplyTypeModifiers(Type type1, ModifierStack<TypeModifier> embellishments)
    {
        Type t = type1;
        // Consumes the stack passed in. The first entry popped is applied innermost and the last
        // outermost; a Kind other than 0, 1 or 2 is popped and ignored.
        while (embellishments.Count > 0)
        {
            TypeModifier e = embellishments.Pop();
            switch (e.Kind)
            {
                case 1:
                    // Rank 1 uses the parameterless MakeArrayType, which gives a vector such as
                    // int[]; MakeArrayType(1) would give a multidimensional rank-1 array instead.
                    if (e.Rank == 1)
                    {
                        t = t.MakeArrayType();
                    }
                    else
                    {
                        t = t.MakeArrayType(e.Rank);
                    }
                    break;
                case 2:
                    t = t.MakeByRefType();
                    break;
                case 0:
                    t = t.MakePointerType();
                    break;
            }
        }
        return t;
    }
}
