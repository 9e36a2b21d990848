using System.Collections.Generic;
using System.Reflection;

internal sealed class FieldValueContainer {
    /// <summary>
    ///   Returns the value of every public instance field declared on this container.
    /// </summary>
    public IEnumerable<FieldValue> GetFieldValues() {
        FieldInfo[] fields = typeof(FieldValueContainer).GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
        for (int index = 0; index < fields.Length; index++) {
            yield return (FieldValue)fields[index].GetValue(this);
        }
    }
}
