/*
 * Exercises native routines through raw pointers: a byte search, allocators and byte-size helpers
 * with count limits, counting and stepping through record ranges, block moves and an int ordering
 * test. Each test builds its input in pinned, stack or native memory, calls a routine and checks
 * the returned pointer, count or bytes. Memory from the allocators is released either with the
 * module's delete or with NativeMemory.AlignedFree, depending on which allocator the test expects
 * to have served the block.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using analytic_core;
using Xunit;

/// <summary>
/// Search, allocation, byte sizes, range counts and steps, plain moves, ordering.
/// </summary>
public unsafe class SearchAndStorageTests
{
    /// <summary>
    /// Encodes both strings as ASCII, pins them and passes each pointer with its length and the
    /// start offset; the result is the match offset, or uint.MaxValue when there is none.
    /// </summary>
    static uint Find(string _Hay, uint _Start, string _Needle)
    {
        // Pinning an empty array yields a null pointer in C#, so an empty needle reaches yry as
        // null with length zero.
        fixed (byte* _H = Encoding.ASCII.GetBytes(_Hay), _N = Encoding.ASCII.GetBytes(_Needle))
        {
            return Module1.yry((sbyte*)_H, (uint)_Hay.Length, _Start, (sbyte*)_N, (uint)_Needle.Length);
        }
    }

    [Fact]
    public void FindsAWordInASentence() { Assert.Equal(10U, Find("the quick brown fox", 0, "brown")); }

    /// <summary>
    /// In "aaab" the candidate at 0 fails on its third byte, and the match is found at 1. With ten
    /// bytes and a three-byte needle, 7 is the last start that fits, so starting at 8 finds
    /// nothing.
    /// </summary>
    [Theory]
    [InlineData("0123456789", 10U, "", 10U)]            // empty needle at the very end
    [InlineData("0123456789", 11U, "", uint.MaxValue)] // start past the haystack
    [InlineData("ab", 0U, "abc", uint.MaxValue)]       // needle longer than haystack
    [InlineData("aaab", 0U, "aab", 1U)]                // resumes one past a failed candidate
    [InlineData("abcdefghij", 0U, "hij", 7U)]          // last start where the needle fits
    [InlineData("abcdefghij", 8U, "hij", uint.MaxValue)]
    [InlineData("abcabc", 1U, "abc", 3U)]              // earlier match before _Start_at skipped
    [InlineData("abcdef", 0U, "abx", uint.MaxValue)]   // front found, rest differs
    public void SearchFollowsItsRules(string _Hay, uint _Start, string _Needle, uint _Expected) { Assert.Equal(_Expected, Find(_Hay, _Start, _Needle)); }

    /// <summary>
    /// Pairs each allocator, called with a null first argument and an element count, with the
    /// largest count the tests expect it to accept.
    /// </summary>
    static readonly (Func<uint, IntPtr> Alloc, uint LastGood)[] Allocators =
    {
        (c => (IntPtr)Module1.yzd(null, c), 536870911U), (c => (IntPtr)Module1.yzk(null, c), 82595524U),
        (c => (IntPtr)Module1.yzm(null, c), 153391689U), (c => (IntPtr)Module1.yzo(null, c), 119304647U),
        (c => (IntPtr)Module1.yzr(null, c), 134217727U), (c => (IntPtr)Module1.yzs(null, c), 178956970U),
        (c => (IntPtr)Module1.yzt(null, c), 214748364U), (c => (IntPtr)Module1.yzv(null, c), 53687091U),
        (c => (IntPtr)Module1.yzw(null, c), 67108863U), (c => (IntPtr)Module1.yzz(null, c), 29826161U),
    };

    [Fact]
    public void AllocatesStorageForElements()
    {
        // Three elements are filled and freed as 60 bytes, so each element takes 20 bytes here.
        byte* _Nodes = (byte*)Module1.yzt(null, 3U);
        new Span<byte>(_Nodes, 60).Fill(7);
        Assert.Equal(7, _Nodes[59]);
        Module1.delete(_Nodes, 60U);

        byte* _Op = Native.Buf(16);
        Module1.aafu((std.acx*)_Op, null);
        Module1.aaft((std.acx*)_Op);
        Assert.True(*(void**)(_Op + 4) != null);
        Module1.delete(*(void**)(_Op + 4), 20U);
        // Zeroes the buffer so the second pair of calls starts from the same state as the first.
        new Span<byte>(_Op, 16).Clear();
        Module1.aafw((std.czt*)_Op, null);
        Module1.aafv((std.czt*)_Op);
        Assert.True(*(void**)(_Op + 4) != null);
        Module1.delete(*(void**)(_Op + 4), 20U);
        NativeMemory.Free(_Op);
    }

    [Fact]
    public void AllocatorsGuardTheirSize()
    {
        foreach (var (_Alloc, _LastGood) in Allocators)
        {
            // A zero count returns a null pointer instead of a block.
            Assert.Equal(IntPtr.Zero, _Alloc(0U));
            IntPtr _Big = _Alloc(_LastGood);
            // Blocks at the limit are 32-byte aligned, which is why they are released with
            // AlignedFree.
            Assert.Equal(0, (long)_Big % 32);
            NativeMemory.AlignedFree((void*)_Big);
            // One past the limit throws instead of letting the byte count overflow.
            Assert.Equal("bad array new length", Assert.Throws<OutOfMemoryException>(() => _Alloc(_LastGood + 1U)).Message);
        }
    }

    [Fact]
    public void BlocksFrom4096BytesComeFromQtbAligned()
    {
        // Below 4096 bytes @new serves, whose blocks are not all 32-byte aligned; from 4096 on, qtb.
        IntPtr[] _Small = new IntPtr[511];
        // Counts 1 to 511 stay under 4096 bytes, which puts 512 at exactly 4096, or eight bytes
        // per element.
        for (uint _Count = 1; _Count <= 511U; ++_Count) _Small[_Count - 1] = (IntPtr)Module1.yzd(null, _Count);
        Assert.Contains(_Small, p => (long)p % 32 != 0);
        foreach (IntPtr _P in _Small) Module1.delete((void*)_P, 0U);
        for (uint _Count = 512U; _Count < 640U; ++_Count)
        {
            IntPtr _P = (IntPtr)Module1.yzd(null, _Count);
            Assert.Equal(0, (long)_P % 32);
            NativeMemory.AlignedFree((void*)_P);
        }
    }

    [Fact]
    public void ByteSizesGuardTheirCount()
    {
        // Two elements of 88 bytes give 176.
        Assert.Equal(176U, Module1.ywy(2U));
        // Each entry holds a size function, its largest accepted count and its element size; the
        // result must equal count times element size.
        foreach (var (_Size, _LastGood, _Elem) in new (Func<uint, uint>, uint, uint)[] { (Module1.ywo, 18512790U, 232U), (Module1.ywp, 268435455U, 16U), (Module1.ywy, 48806446U, 88U), (Module1.yxa, 536870911U, 8U), (Module1.aadz, 59652323U, 72U) })
        {
            Assert.Equal(_LastGood * _Elem, _Size(_LastGood));
            Assert.Throws<OutOfMemoryException>(() => _Size(_LastGood + 1U));
        }
    }

    [Fact]
    public void CountsAndStepsThroughRecordRanges()
    {
        byte* _B = Native.Buf(1024);
        // Stepping three records and counting back gives 3. The 216-byte offset on the next line
        // means 72 bytes per record.
        Assert.Equal(3, Module1.aaat((tl.blot.data.line*)_B, Module1.aaau((tl.blot.data.line*)_B, 3)));
        Assert.True(_B + 216 == (byte*)Module1.aaau((tl.blot.data.line*)_B, 3));
        Assert.Equal(3, Module1.aaaw((tl.arr.data.spot*)_B, Module1.aaax((tl.arr.data.spot*)_B, 3)));
        // 696 bytes over three records is 232 per record. The next two checks give 16 and 88 bytes
        // in the same way.
        Assert.True(_B + 696 == (byte*)Module1.aaax((tl.arr.data.spot*)_B, 3));
        Assert.Equal(3, Module1.aaaz((omc.core.qr*)_B, Module1.aaba((omc.core.qr*)_B, 3)));
        Assert.True(_B + 48 == (byte*)Module1.aaba((omc.core.qr*)_B, 3));
        Assert.Equal(3, Module1.aabc((tl.testing.line*)_B, Module1.aabd((tl.testing.line*)_B, 3)));
        Assert.True(_B + 264 == (byte*)Module1.aabd((tl.testing.line*)_B, 3));
        // Counts are in elements, not bytes: five doubles give 5.
        Assert.Equal(5, Module1.aabf((double*)_B, (double*)_B + 5));
        Assert.Equal(7, Module1.aahe((sbyte*)_B, (sbyte*)_B + 7));
        // An empty range counts as zero.
        Assert.Equal(0, Module1.aabc((tl.testing.line*)_B, (tl.testing.line*)_B));
        NativeMemory.Free(_B);
    }

    [Fact]
    public void MovesPlainRanges()
    {
        double* _D = stackalloc double[] { 1, 2, 3, 0, 0, 0 };
        // Copies the first three doubles after themselves and returns the end of the destination.
        Assert.True(Module1.aaas(_D, _D + 3, _D + 3) == _D + 6);
        Assert.Equal(new double[] { 1, 2, 3, 1, 2, 3 }, new Span<double>(_D, 6).ToArray());
        int* _I = stackalloc int[] { 1, 2, 3, 4, 5, 0 };
        // The destination starts inside the source. An element-by-element forward copy would
        // spread the first value across all six slots, but the result keeps 1 through 5 in order.
        Assert.True(Module1.aadd(_I, _I + 5, _I + 1) == _I + 6); // overlapping move
        Assert.Equal(new[] { 1, 1, 2, 3, 4, 5 }, new Span<int>(_I, 6).ToArray());
        sbyte* _S = stackalloc sbyte[] { 1, 2, 3, 4 };
        // Shifts three bytes left by one and returns the destination end; the last byte keeps its
        // old value.
        Assert.True(Module1.aahf(_S + 1, _S + 4, _S) == _S + 3);
        Assert.Equal(new sbyte[] { 2, 3, 4, 4 }, new Span<sbyte>(_S, 4).ToArray());
        Assert.True(Module1.aahf(_S, _S, _S + 2) == _S + 2); // empty range
    }

    [Fact]
    public void OrdersIntsStrictly()
    {
        int _One = 1, _Two = 2;
        // Both functions are strict: true only when the first int is smaller, false for equal or
        // greater.
        Assert.True(Module1.yzu(null, &_One, &_Two));
        Assert.False(Module1.yzu(null, &_Two, &_Two));
        Assert.False(Module1.yzu(null, &_Two, &_One));
        Assert.True(Module1.aagr(null, &_One, &_Two));
        Assert.False(Module1.aagr(null, &_Two, &_Two));
        Assert.False(Module1.aagr(null, &_Two, &_One));
    }
}
