// Stand-in for OpenCV: its value types of the sizes that the code shows, and their copies.
// cv.Mat (56 bytes): at 0 a pointer to a block whose first int counts its references, null when the
// image is empty; the pixels follow.
using System.Runtime.InteropServices;

namespace analytic_core
{
    internal unsafe partial class Module1
    {
        internal static void abst(cv.sc* _At, cv.sc* _Src) { *_At = *_Src; }
        internal static void abrl(cv.ql* _At, cv.ql* _Src) { *_At = *_Src; }
        internal static void abrm(cv.qi* _At, cv.qi* _Src) { *_At = *_Src; }
        internal static void abuj(cv.Mat* _At, cv.Mat* _Src) { *_At = *_Src; int* _Blk = *(int**)_At; if (_Blk != null) ++*_Blk; }
        /// <summary>
        /// Drops the header's reference, which frees the block with its last one, and clears the header.
        /// </summary>
        internal static void abuk(cv.Mat* _This) { yxy((std.yz*)_This); *_This = default; }
    }
}

namespace cv
{
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct Mat { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct qi { }
    [StructLayout(LayoutKind.Sequential, Size = 3)] internal struct ql { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct sc { }
}
