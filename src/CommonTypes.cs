/*
 * Caches the Type objects for object, the open generic Nullable<>, Enum and ValueType, and the
 * assembly that contains CommonTypes, for reuse.
 */
using System;
using System.Reflection;

internal static class CommonTypes {
	public static readonly Type ObjectType = typeof(Object);
	/// <summary>
	/// This is the open generic definition, so it matches the result of GetGenericTypeDefinition()
	/// on a type such as int? and never a closed nullable type.
	/// </summary>
	public static readonly Type NullableType = typeof(System.Nullable<>);
	public static readonly Type EnumType = typeof(Enum);
	public static readonly Type ValueType = typeof(System.ValueType);
	public static readonly Assembly CurrentAssembly = typeof(CommonTypes).Assembly;
}
