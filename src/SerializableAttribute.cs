/*
 * Declares a marker attribute for classes, enums, delegates and structs that derived types do not
 * inherit.
 */
namespace System {
    [AttributeUsageAttribute(AttributeTargets.Class |
                             AttributeTargets.Enum |
                             AttributeTargets.Delegate |
                             AttributeTargets.Struct,
                             Inherited = false)]
    public sealed class SerializableAttribute : Attribute {
    }
}
