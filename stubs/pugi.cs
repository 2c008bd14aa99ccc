// Stand-in for pugixml's document: only its size and its teardown, which frees the buffer it holds at 0.
using System.Runtime.InteropServices;

namespace analytic_core
{
    internal unsafe partial class Module1
    {
        internal static void qdd(pugi.xml_document* _This) { delete(*(void**)_This, 0U); *(void**)_This = null; }
    }
}

namespace pugi
{
    [StructLayout(LayoutKind.Sequential, Size = 200)] internal struct xml_document { }
}
