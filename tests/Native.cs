using System;
using System.Runtime.InteropServices;
using System.Text;
using analytic_core;
using Xunit;

// The free checks read the process's allocation totals, so no other test may allocate meanwhile.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Zeroed native buffers and strings for the tests. A string is made through the string's own
/// copy-construct (acvp), from a temporary that points at the text. BigFreed tells how many 1 MiB
/// blocks an action gave back, from glibc's totals, rounded past the runtime's own small noise.
/// </summary>
internal static unsafe class Native
{
    internal const int Big = 1 << 20;
    struct MallInfo2 { public nuint arena, ordblks, smblks, hblks, hblkhd, usmblks, fsmblks, uordblks, fordblks, keepcost; }
    [DllImport("libc.so.6")] static extern MallInfo2 mallinfo2();
    static long Allocated() { MallInfo2 _Info = mallinfo2(); return (long)(_Info.uordblks + _Info.hblkhd); }
    internal static long BigFreed(Action _Action) { long _Before = Allocated(); _Action(); return (long)Math.Round((double)(_Before - Allocated()) / Big); }
    /// <summary>
    /// A counted block of _Size bytes from @new, its first int holding _Uses.
    /// </summary>
    internal static int* Counted(int _Uses, int _Size = 8) { int* _Blk = (int*)Module1.@new((uint)_Size); *_Blk = _Uses; return _Blk; }
    internal static byte* Buf(int _Size) { return (byte*)NativeMemory.AllocZeroed((nuint)_Size); }
    internal static void Str(std.fv* _At, string _Text)
    {
        byte[] _Bytes = Encoding.ASCII.GetBytes(_Text);
        fixed (byte* _Chars = _Bytes)
        {
            std.fv _Tmp = default;
            *(byte**)&_Tmp = _Chars;
            *(uint*)((byte*)&_Tmp + 16) = (uint)_Bytes.Length;
            Module1.acvp(_At, &_Tmp);
        }
    }
    internal static string Text(std.fv* _Str) { sbyte* _Chars = *(sbyte**)_Str; return _Chars == null ? "" : new string(_Chars); }
    internal static string Text(void* _At, int _Offset) { return Text((std.fv*)((byte*)_At + _Offset)); }
}
