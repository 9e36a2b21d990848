/// <summary>
/// Wraps one inner TypeHolder and an element type under kind 19; CopyFrom takes both from another
/// kind-19 holder, and Duplicate builds a new instance given the same values.
/// </summary>
internal sealed class SnapshotState : UnsupportedMemberBase {
    private TypeHolder inner;
    public SnapshotState() {
    }
    public TypeHolder Inner() {
        return inner;
    }
    public void Inner(TypeHolder value) {
        inner = value;
    }
    public override int Kind() {
        return 19;
    }
    public override TypeHolder CopyFrom(TypeHolder source) {
        ElementType(source.ElementType());
        int kind = source.Kind();
        if (kind == 19) {
            Inner(((SnapshotState)source).Inner());
        } else {
            // The element type was already overwritten above, so a rejected source leaves this
            // instance partly changed.
            throw new System.ArgumentOutOfRangeException();
        }
        return this;
    }
    public override TypeHolder Duplicate() {
        SnapshotState copy = new SnapshotState();
        copy.Inner(Inner());
        copy.ElementType(ElementType());
        return copy;
    }
}
