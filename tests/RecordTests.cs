/*
 * Xunit tests for Module1's record copies, vector appends and range teardowns, over native buffers
 * laid out byte by byte. Vector builds a header whose end pointer at +4 points at fresh storage,
 * and Moved reports how far an append advanced that pointer. Strings are made with Native.Str. A
 * copy is shown to own its own characters by overwriting or freeing the source's characters and
 * then reading the copy. Teardowns are measured with Native.BigFreed, counting freed 1 MiB blocks.
 */
using System;
using analytic_core;
using Xunit;

/// <summary>
/// Record copies, appends at a vector's reserved end, range teardown.
/// </summary>
public unsafe class RecordTests
{
    static byte[] Bytes(byte* _At, int _Size) { return new Span<byte>(_At, _Size).ToArray(); }
    /// <summary>
    /// Bytes read 1, 2, 3 and so on, followed by four zero bytes. Any byte compared past _Size must
    /// stay 0, which exposes a write past the element.
    /// </summary>
    static byte* Pattern(int _Size) { byte* _At = Native.Buf(_Size + 4); for (int i = 0; i < _Size; ++i) _At[i] = (byte)(i + 1); return _At; }

    [Fact]
    public void CopiesBlotLinesFieldByFieldWithOwnStrings()
    {
        // Two 72-byte blot lines, each with a string built at +44 over the pattern bytes there.
        byte* _Src = Pattern(144), _Dst = Native.Buf(144);
        for (int i = 0; i < 2; ++i) Native.Str((std.fv*)(_Src + 72 * i + 44), "line" + i);
        // aaav returns the end of what it wrote: 144 bytes past _Dst for two lines.
        Assert.True(Module1.aaav((tl.blot.data.line*)_Src, (tl.blot.data.line*)(_Src + 144), (tl.blot.data.line*)_Dst) == (tl.blot.data.line*)(_Dst + 144));
        for (int i = 0; i < 2; ++i)
        {
            byte* _From = _Src + 72 * i, _To = _Dst + 72 * i;
            Assert.Equal(Bytes(_From, 44), Bytes(_To, 44)); // double, both points, int
            **(sbyte**)(_From + 44) = (sbyte)'X';
            Module1.delete(*(void**)(_From + 44), 0U);
            Assert.Equal("line" + i, Native.Text(_To, 44));
        }
    }

    [Fact]
    public void CopiesTestLinesWithOwnStrings()
    {
        byte* _Src = Pattern(88), _Dst = Native.Buf(88);
        // The destination's first bytes hold a string header before the copy. After the copy, the
        // first 56 bytes must match the source's pattern.
        Native.Str((std.fv*)_Dst, "old");
        Native.Str((std.fv*)(_Src + 56), "kept");
        Assert.True(Module1.aabe((tl.testing.line*)_Src, (tl.testing.line*)(_Src + 88), (tl.testing.line*)_Dst) == (tl.testing.line*)(_Dst + 88));
        Assert.Equal(Bytes(_Src, 56), Bytes(_Dst, 56));
        // Past the string, only the int at +80 is compared.
        Assert.Equal(*(int*)(_Src + 80), *(int*)(_Dst + 80));
        **(sbyte**)(_Src + 56) = (sbyte)'X';
        Assert.Equal("kept", Native.Text(_Dst, 56));
    }

    [Fact]
    public void CopiesSpotsAndRectsWholeAndEmptyRangesNotAtAll()
    {
        byte* _Spot = Pattern(232), _Rect = Pattern(16);
        byte* _To = Native.Buf(236);
        // Spots copy as whole 232-byte blocks and rects as 16-byte blocks. The compares run four
        // bytes further, into the zero spare, so nothing beyond the element was written.
        Assert.True(Module1.aaay((tl.arr.data.spot*)_Spot, (tl.arr.data.spot*)(_Spot + 232), (tl.arr.data.spot*)_To) == (tl.arr.data.spot*)(_To + 232));
        Assert.Equal(Bytes(_Spot, 236), Bytes(_To, 236));
        // aahn and aahp construct one element in place from the source and give the same bytes as
        // a one-element range copy.
        Module1.aahn(null, (tl.arr.data.spot*)(_To = Native.Buf(236)), (tl.arr.data.spot*)_Spot);
        Assert.Equal(Bytes(_Spot, 236), Bytes(_To, 236));
        Assert.True(Module1.aabb((omc.core.qr*)_Rect, (omc.core.qr*)(_Rect + 16), (omc.core.qr*)(_To = Native.Buf(20))) == (omc.core.qr*)(_To + 16));
        Assert.Equal(Bytes(_Rect, 20), Bytes(_To, 20));
        Module1.aahp(null, (omc.core.qr*)(_To = Native.Buf(20)), (omc.core.qr*)_Rect);
        Assert.Equal(Bytes(_Rect, 20), Bytes(_To, 20));

        _To = Native.Buf(232);
        // A range whose first equals its last returns the destination and writes nothing, which
        // the 232 zero bytes confirm.
        Assert.True(Module1.aaav((tl.blot.data.line*)_Spot, (tl.blot.data.line*)_Spot, (tl.blot.data.line*)_To) == (tl.blot.data.line*)_To);
        Assert.True(Module1.aaay((tl.arr.data.spot*)_Spot, (tl.arr.data.spot*)_Spot, (tl.arr.data.spot*)_To) == (tl.arr.data.spot*)_To);
        Assert.True(Module1.aabb((omc.core.qr*)_Spot, (omc.core.qr*)_Spot, (omc.core.qr*)_To) == (omc.core.qr*)_To);
        Assert.True(Module1.aabe((tl.testing.line*)_Spot, (tl.testing.line*)_Spot, (tl.testing.line*)_To) == (tl.testing.line*)_To);
        Assert.Equal(new byte[232], Bytes(_To, 232));
    }

    /// <summary>
    /// A vector header whose end pointer (at +4) points at fresh storage of _Size bytes.
    /// </summary>
    static byte* Vector(int _Size, out byte* _Store) { byte* _Vec = Native.Buf(16); *(byte**)(_Vec + 4) = _Store = Native.Buf(_Size); return _Vec; }
    /// <summary>
    /// For example, one append of an 88-byte line moves the end pointer by 88.
    /// </summary>
    static long Moved(byte* _Vec, byte* _Store) { return *(byte**)(_Vec + 4) - _Store; }

    [Fact]
    public void AppendsTestLinesByCopyAndMove()
    {
        // The storage holds two 88-byte lines. The line is appended first by copy, then by move.
        byte* _Vec = Vector(176, out byte* _Store), _Line = Pattern(88);
        Native.Str((std.fv*)(_Line + 56), "kept");
        // The copy gets its own character buffer: the text is equal but the pointer differs.
        Module1.aaah((std.clz*)_Vec, (tl.testing.line*)_Line);
        Assert.Equal(88, Moved(_Vec, _Store));
        Assert.Equal(Bytes(_Line, 56), Bytes(_Store, 56));
        Assert.Equal("kept", Native.Text(_Store, 56));
        Assert.True(*(void**)(_Store + 56) != *(void**)(_Line + 56));
        void* _Chars = *(void**)(_Line + 56);
        // The move hands over the source's character pointer itself and nulls it in the source.
        // The moved pointer lands at +144, which is 88 + 56.
        Module1.aact((std.clz*)_Vec, (tl.testing.line*)_Line);
        Assert.Equal(176, Moved(_Vec, _Store));
        Assert.True(*(void**)(_Store + 144) == _Chars);
        Assert.True(*(void**)(_Line + 56) == null);
    }

    [Fact]
    public void AppendsPlainElementsWhole()
    {
        // Each entry appends one element of the given size to storage built for exactly one
        // element.
        var _Appends = new (Action<IntPtr, IntPtr> Append, int Size)[]
        {
            ((v, e) => Module1.aaam((std.azp*)v, (cv.sc*)e), 16), ((v, e) => Module1.aacx((std.azp*)v, (cv.sc*)e), 16),
            ((v, e) => Module1.aacg((std.azv*)v, (omc.core.qr*)e), 16), ((v, e) => Module1.aacl((std.drg*)v, (tl.bbox*)e), 64),
            ((v, e) => Module1.aadg((std.drg*)v, (tl.bbox*)e), 64), ((v, e) => Module1.aacw((std.aco*)v, (cv.ql*)e), 3),
            ((v, e) => Module1.aadj((std.aco*)v, (cv.ql*)e), 3), ((v, e) => Module1.aacz((std.dre*)v, (cv.qi*)e), 8),
            ((v, e) => Module1.aadm((std.dre*)v, (cv.qi*)e), 8),
        };
        foreach (var (_Append, _Size) in _Appends)
        {
            // The storage is _Size + 4 bytes, so the zero spare after the element can reveal an
            // overlong write.
            byte* _Vec = Vector(_Size + 4, out byte* _Store), _Elem = Pattern(_Size);
            _Append((IntPtr)_Vec, (IntPtr)_Elem);
            Assert.Equal(_Size, Moved(_Vec, _Store));
            Assert.Equal(Bytes(_Elem, _Size + 4), Bytes(_Store, _Size + 4)); // not a byte more
        }

        byte* _Strings = Vector(24, out byte* _At), _Str = Native.Buf(24);
        Native.Str((std.fv*)_Str, "own");
        // aada appends a 24-byte string header that gets its own characters rather than the
        // source's pointer.
        Module1.aada((std.cly*)_Strings, (std.fv*)_Str);
        Assert.Equal(24, Moved(_Strings, _At));
        Assert.Equal("own", Native.Text((std.fv*)_At));
        Assert.True(*(void**)_At != *(void**)_Str);
    }

    [Fact]
    public void AppendsSharedPointersAndImagesSharingTheirCounts()
    {
        // Three shared pointer kinds, each with a copy append and a move append. Each 8-byte
        // element keeps its count block pointer at +4.
        var _Kinds = new (Action<IntPtr, IntPtr> Copy, Action<IntPtr, IntPtr> Move)[]
        {
            ((v, e) => Module1.aacf((std.azq*)v, (boost.ard*)e), (v, e) => Module1.aadf((std.azq*)v, (boost.ard*)e)),
            ((v, e) => Module1.aaco((std.czn*)v, (boost.cnn*)e), (v, e) => Module1.aadh((std.czn*)v, (boost.cnn*)e)),
            ((v, e) => Module1.aacr((std.czm*)v, (boost.cnc*)e), (v, e) => Module1.aadi((std.czm*)v, (boost.cnc*)e)),
        };
        foreach (var (_Copy, _Move) in _Kinds)
        {
            byte* _Vec = Vector(20, out byte* _Store), _Ptr = Native.Buf(12);
            int* _Blk = Native.Counted(1);
            *(int**)(_Ptr + 4) = _Blk;
            _Copy((IntPtr)_Vec, (IntPtr)_Ptr);
            // The copy adds a use (1 → 2), and both the source and the stored element hold the
            // block.
            Assert.Equal(2, *_Blk);
            Assert.True(*(int**)(_Store + 4) == _Blk && *(int**)(_Ptr + 4) == _Blk);
            _Move((IntPtr)_Vec, (IntPtr)_Ptr);
            // The move takes the block into the second element at +12, leaves the count at 2 and
            // nulls the source.
            Assert.Equal(2, *_Blk);
            Assert.True(*(int**)(_Store + 12) == _Blk && *(int**)(_Ptr + 4) == null);
            // Two 8-byte elements advance the end pointer by 16.
            Assert.Equal(16, Moved(_Vec, _Store));
        }

        byte* _Images = Vector(112, out byte* _At), _Mat = Pattern(56);
        int* _Pixels = Native.Counted(1);
        *(int**)_Mat = _Pixels;
        Module1.aadc((std.dcf*)_Images, (cv.Mat*)_Mat);
        Module1.aadn((std.dcf*)_Images, (cv.Mat*)_Mat);
        // Both image appends add a use, so 1 becomes 3. The second 56-byte header repeats the
        // source's bytes.
        Assert.Equal(3, *_Pixels);
        Assert.Equal(112, Moved(_Images, _At));
        Assert.Equal(Bytes(_Mat, 56), Bytes(_At + 56, 56));
    }

    [Fact]
    public void DestroysTestLinesFreeingTheirStrings()
    {
        // Each of the two 88-byte lines holds a 1 MiB string, so BigFreed can count them.
        byte* _Lines = Native.Buf(176);
        Native.Str((std.fv*)(_Lines + 56), new string('a', Native.Big));
        Native.Str((std.fv*)(_Lines + 144), new string('b', Native.Big));
        // yvm frees each line's string: two blocks.
        Assert.Equal(2, Native.BigFreed(() => Module1.yvm((tl.testing.line*)_Lines, (tl.testing.line*)(_Lines + 176), null)));
    }

    [Fact]
    public void DestroysSharedPointersFreeingTheLastUse()
    {
        var _Ranges = new Action<IntPtr, IntPtr>[]
        {
            (f, l) => Module1.yuu((boost.cnn*)f, (boost.cnn*)l, null), (f, l) => Module1.ywx((boost.cnc*)f, (boost.cnc*)l, null),
            (f, l) => Module1.yxd((boost.ard*)f, (boost.ard*)l, null),
        };
        foreach (var _Destroy in _Ranges)
        {
            byte* _Elems = Native.Buf(20);
            // One block has 2 uses and the 1 MiB block has a single use. Destroying the range
            // frees only the last and leaves the other at 1.
            int* _Shared = Native.Counted(2), _Last = Native.Counted(1, Native.Big);
            *(int**)(_Elems + 4) = _Shared;
            *(int**)(_Elems + 12) = _Last;
            Assert.Equal(1, Native.BigFreed(() => _Destroy((IntPtr)_Elems, (IntPtr)(_Elems + 16))));
            Assert.Equal(1, *_Shared);
        }
    }

    [Fact]
    public void DestroysImagesVectorsAndSpotsByTheirRules()
    {
        byte* _Mats = Native.Buf(112);
        // Two image headers share one 1 MiB pixel block with a count of 2.
        int* _Pixels = Native.Counted(2, Native.Big);
        *(int**)_Mats = *(int**)(_Mats + 56) = _Pixels;
        // Destroying the first header drops the count to 1 without freeing and zeroes that header.
        // Destroying the second header frees the block.
        Assert.Equal(0, Native.BigFreed(() => Module1.ywf((cv.Mat*)_Mats, (cv.Mat*)(_Mats + 56), null)));
        Assert.Equal(1, *_Pixels);
        Assert.Equal(new byte[56], Bytes(_Mats, 56));
        Assert.Equal(1, Native.BigFreed(() => Module1.ywf((cv.Mat*)(_Mats + 56), (cv.Mat*)(_Mats + 112), null)));
        byte* _Empty = Vector(56, out byte* _Copy);
        Module1.aadc((std.dcf*)_Empty, (cv.Mat*)_Mats); // an empty image has no block
        // The copy of the empty header has no count to drop.
        Module1.ywf((cv.Mat*)_Copy, (cv.Mat*)(_Copy + 56), null);

        // Two 12-byte vectors, each owning a 1 MiB buffer at its start. ywl frees both.
        byte* _Vectors = Native.Buf(24);
        *(void**)_Vectors = Module1.@new(Native.Big);
        *(void**)(_Vectors + 12) = Module1.@new(Native.Big);
        Assert.Equal(2, Native.BigFreed(() => Module1.ywl((std.sp*)_Vectors, (std.sp*)(_Vectors + 24), null)));

        byte* _Spots = (byte*)Module1.@new(Native.Big);
        // ywn destroys the two spots inside the 1 MiB block without freeing it. tjp with 1 then
        // frees the block itself.
        Assert.Equal(0, Native.BigFreed(() => Module1.ywn((tl.arr.data.spot*)_Spots, (tl.arr.data.spot*)(_Spots + 464), null)));
        Assert.Equal(1, Native.BigFreed(() => Module1.tjp((tl.arr.data.spot*)_Spots, 1U)));
    }

    [Fact]
    public void EmptyRangesAreNotTouched()
    {
        // The address is non-null but is never read. Because first equals last, every range below
        // is empty.
        void* _Nowhere = (void*)8;
        Module1.yvm((tl.testing.line*)_Nowhere, (tl.testing.line*)_Nowhere, null);
        Module1.yuu((boost.cnn*)_Nowhere, (boost.cnn*)_Nowhere, null);
        Module1.ywf((cv.Mat*)_Nowhere, (cv.Mat*)_Nowhere, null);
        Module1.ywl((std.sp*)_Nowhere, (std.sp*)_Nowhere, null);
        Module1.ywn((tl.arr.data.spot*)_Nowhere, (tl.arr.data.spot*)_Nowhere, null);
        Module1.ywx((boost.cnc*)_Nowhere, (boost.cnc*)_Nowhere, null);
        Module1.yxd((boost.ard*)_Nowhere, (boost.ard*)_Nowhere, null);
        Module1.yti((tl.strip_config*)_Nowhere, (tl.strip_config*)_Nowhere, null);
        // Two 52-byte strip configs. After yti runs, every byte is compared against a fresh
        // pattern.
        byte* _Configs = Pattern(104);
        Module1.yti((tl.strip_config*)_Configs, (tl.strip_config*)(_Configs + 104), null); // releases nothing
        Assert.Equal(Bytes(Pattern(104), 104), Bytes(_Configs, 104));
    }
}
