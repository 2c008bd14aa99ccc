// The omc types of this project, as native value types of the sizes that the code shows.
using System.Runtime.InteropServices;

namespace omc.core
{
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct aqo { }
    internal struct cerr_logger { }
    internal struct directory_image_logger { }
    internal struct display_image_logger { }
    [StructLayout(LayoutKind.Sequential, Size = 184)] internal struct file_logger { }
    internal struct image_logger { }
    internal struct logger { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct qr { }
}

namespace omc.img
{
    internal struct scanline { }
}
