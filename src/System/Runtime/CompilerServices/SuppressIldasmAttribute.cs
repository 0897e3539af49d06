/*
 * Declares an empty, sealed attribute in System.Runtime.CompilerServices for use by name.
 */
namespace System.Runtime.CompilerServices;

public sealed class SuppressIldasmAttribute : Attribute {
}
