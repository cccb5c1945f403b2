// Lets the records and init-only setters of 006 compile on .NET Framework 4.8, whose base library
// does not hold this marker type (the compiler only needs its name).
namespace System.Runtime.CompilerServices
{
    internal static class IsExternalInit
    {
    }
}
