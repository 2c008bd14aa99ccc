// The tl types of this project, as native value types of the sizes that the code shows.
using System.Runtime.InteropServices;

namespace tl
{
    /// <summary>
    /// Sizes match the byte strides used elsewhere: appending one bbox moves a vector's end pointer
    /// by 64 bytes, as the append tests assert.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct bbox { }
    internal struct color_mask_functor { }
    internal struct find_all_strips { }
    internal struct find_strip_area { }
    internal struct reporter { }
    [StructLayout(LayoutKind.Sequential, Size = 52)] internal struct strip_config { }
}

namespace tl.arr.data
{
    /// <summary>
    /// Spot ranges step in 232-byte strides, so a 464-byte range holds two spots.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 232)] internal struct spot { }
}

namespace tl.blot.data
{
    /// <summary>
    /// Each blot line is 72 bytes and holds its string at +44, as the copy test lays it out.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 72)] internal struct line { }
}

namespace tl.grid
{
    internal struct line { }
}

namespace tl.strip
{
    internal struct processor { }
}

namespace tl.testing
{
    internal struct blot { }
    /// <summary>
    /// Each test line is 88 bytes: a double at 0, the string's character pointer at +56 and its
    /// length at +72 (the string header at +56 keeps its length 16 bytes in).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 88)] internal struct line { }
    internal struct line_set { }
    internal struct line_template { }
    internal struct node { }
}
