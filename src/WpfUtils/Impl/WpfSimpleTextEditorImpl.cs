/*
 * Declares an empty value type marked as a native C++ class, so pointers to it can be typed.
 */
namespace WpfUtils.Impl
{
    using System.Runtime.CompilerServices;

    [NativeCppClass]
    internal struct WpfSimpleTextEditorImpl
    {
    }
}
