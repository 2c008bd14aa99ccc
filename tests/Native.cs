using System.Runtime.InteropServices;
using System.Text;
using analytic_core;

/// <summary>
/// Zeroed native buffers and strings for the tests. A string is made through the string's own
/// copy-construct (acvp), from a temporary that points at the text.
/// </summary>
internal static unsafe class Native
{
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
