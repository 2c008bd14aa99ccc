// Runs a few of Module1's members on its own input and prints what came back.
using System;
using System.Text;
using analytic_core;

unsafe
{
    byte[] _Sentence = Encoding.ASCII.GetBytes("native layouts need exact offsets");
    byte[] _Word = Encoding.ASCII.GetBytes("exact");
    fixed (byte* _H = _Sentence, _N = _Word)
    {
        Console.WriteLine($"yry: \"exact\" is at offset {Module1.yry((sbyte*)_H, (uint)_Sentence.Length, 0U, (sbyte*)_N, (uint)_Word.Length)}");
    }

    // Storage for two 88-byte test lines; the vector's end pointer sits at +4.
    uint _Bytes = Module1.ywy(2U);
    tl.testing.line* _Lines = (tl.testing.line*)Module1.@new(_Bytes);
    tl.testing.line* _Copies = (tl.testing.line*)Module1.@new(_Bytes);
    new Span<byte>(_Copies, (int)_Bytes).Clear();
    byte* _Vector = stackalloc byte[16];
    *(tl.testing.line**)(_Vector + 4) = _Lines;
    foreach (string _Name in new[] { "first", "second" })
    {
        // The line's string points at the text; aaah's copy takes a heap copy of its own.
        fixed (byte* _Text = Encoding.ASCII.GetBytes(_Name))
        {
            tl.testing.line _Line = default;
            *(double*)&_Line = _Name.Length;
            *(byte**)((byte*)&_Line + 56) = _Text;
            *(uint*)((byte*)&_Line + 72) = (uint)_Name.Length;
            Module1.aaah((std.clz*)_Vector, &_Line);
        }
    }
    tl.testing.line* _End = *(tl.testing.line**)(_Vector + 4);
    Console.WriteLine($"aaah: appended {Module1.aabc(_Lines, _End)} lines into ywy(2) = {_Bytes} bytes");

    tl.testing.line* _CopyEnd = Module1.aabe(_Lines, _End, _Copies);
    Console.Write($"aabe, aabc: copied {Module1.aabc(_Copies, _CopyEnd)} lines:");
    for (tl.testing.line* _At = _Copies; _At != _CopyEnd; _At = Module1.aabd(_At, 1))
    {
        Console.Write($" \"{new string(*(sbyte**)((byte*)_At + 56))}\" ({*(double*)_At})");
    }
    Console.WriteLine();

    Module1.yvm(_Lines, _End, null);
    Module1.yvm(_Copies, _CopyEnd, null);
    Module1.delete(_Lines, _Bytes);
    Module1.delete(_Copies, _Bytes);
    Console.WriteLine("yvm: both ranges torn down");
}
