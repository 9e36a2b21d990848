/// <summary>
/// Holds a reflected field together with the object it is read from and an optional parent
/// UnsupportedMemberBase. The setters are private, so after construction the values change only
/// through the copy members. The overload of __nbe1cacf4b301ca252e3ce63c that takes a TypeHolder
/// copies target, field and element type from another instance whose parameterless overload also
/// returns 15. Duplicate instead builds a fresh instance that carries all four values, including
/// the parent.
/// </summary>
internal sealed class FieldBinding : UnsupportedMemberBase
{
    private object target;

    private System.Reflection.FieldInfo field;

    private UnsupportedMemberBase parent;

    public FieldBinding(System.Reflection.FieldInfo field,
              object target)
    {
        SetField(field);
        SetTarget(target);
    }

    /// <summary>
    /// Runs the two-argument constructor first, so field and target are set before the parent.
    /// </summary>
    public FieldBinding(System.Reflection.FieldInfo field,
              object target,
              UnsupportedMemberBase parent) : this(field,
                             target)
    {
        SetParent(parent);
    }

    /// <summary>
    /// Used only by Duplicate, which fills every value itself right after creating the instance.
    /// </summary>
    private
    FieldBinding()
    {
    }

    public object
    GetTarget()
    {
        return target;
    }

    private void
    SetTarget(object value)
    {
        target = value;
    }

    public System.Reflection.FieldInfo
    GetField()
    {
        return field;
    }

    private void
    SetField(System.Reflection.FieldInfo value)
    {
        field = value;
    }

    public UnsupportedMemberBase
    GetParent()
    {
        return parent;
    }

    private void
    SetParent(UnsupportedMemberBase value)
    {
        parent = value;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public override int
    __nbe1cacf4b301ca252e3ce63c()
    {
        return 15;
    }

    public override TypeHolder
    __nbe1cacf4b301ca252e3ce63c(TypeHolder other)
    {
        // The element type is copied before the kind check, so a source that is rejected still
        // leaves this instance's element type changed.
        ElementType(other.ElementType());
        int kind =
            other.__nbe1cacf4b301ca252e3ce63c();
        if (kind != 15)
        {
            throw new System.ArgumentOutOfRangeException();
        }
        FieldBinding source =
            (FieldBinding)other;
        // The parent is not copied here and keeps whatever value this instance already had.
        SetTarget(source.GetTarget());
        SetField(source.GetField());
        return this;
    }

    public override TypeHolder
    Duplicate()
    {
        FieldBinding copy =
            new FieldBinding();
        copy.SetTarget(GetTarget());
        copy.SetField(GetField());
        copy.SetParent(GetParent());
        copy.ElementType(ElementType());
        return copy;
    }
}
