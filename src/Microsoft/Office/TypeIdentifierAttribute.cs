namespace System.Runtime.InteropServices {
    
    /// <summary>
    /// Under Mono, which has no type equivalence, these declarations are built once as their own
    /// assembly that the add-in and the host both reference. The C# compiler hides a referenced type
    /// marked with the framework's TypeIdentifierAttribute, taking it for an embedded copy, so this
    /// assembly's own attribute of that name, whose constructor the compiler does not match, takes
    /// its place here and keeps the identifiers as written.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Interface | System.AttributeTargets.Enum | System.AttributeTargets.Delegate)]
    internal sealed class TypeIdentifierAttribute : System.Attribute {
        
        public TypeIdentifierAttribute(params string[] scopeAndIdentifier) {
        }
    }
}
