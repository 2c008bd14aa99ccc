/*
 * Xunit tests that drive Module1's accumulator, finder, comparator, shared-count and callback
 * members over zeroed native buffers and then check raw offsets and counts. Each test writes the
 * bytes a member reads, calls the member, and asserts the pointers or values it left behind.
 * Releases are measured with Native.BigFreed, which counts the 1 MiB blocks given back.
 */
using System;
using System.Text;
using analytic_core;
using Xunit;

/// <summary>
/// Accumulators, stored finders, locales and sets, shared counts, callbacks.
/// </summary>
public unsafe class FinderAndCountTests
{
    [Fact]
    public void AccumulatorFeaturesStartAndReadThroughTheirPack()
    {
        // The feature value sits at +176 of the 192-byte set. aagy binds the set into the 8-byte
        // pack and returns that pack, so aagz reads 2.5 back through it. After aahw zeroes the
        // feature, aagz reports 0.
        byte* _Set = Native.Buf(192), _Pack = Native.Buf(8);
        *(double*)(_Set + 176) = 2.5;
        Assert.True(Module1.aagy(null, (boost.parameter.aux.dsx*)_Pack, (boost.accumulators.dna*)_Set) == (boost.parameter.aux.dsx*)_Pack);
        Assert.Equal(2.5, Module1.aagz(null, (boost.parameter.aux.dsx*)_Pack));
        Module1.aahw((boost.accumulators.detail.dsa*)(_Set + 176), null);
        Assert.Equal(0.0, Module1.aagz(null, (boost.parameter.aux.dsx*)_Pack));
    }

    [Fact]
    public void FeaturesResetReadAndLocateByTheirOffsets()
    {
        double _Sum = 4.0;
        int _Count = 3;
        // aaev reads the double at the pointer it is given. aaib zeroes that double and aaak
        // zeroes an int counter, so 4.0 and 3 both become 0.
        Assert.Equal(4.0, Module1.aaev((boost.accumulators.impl.aet*)&_Sum, default));
        Module1.aaib((boost.accumulators.detail.dsc*)&_Sum, null);
        Module1.aaak((boost.accumulators.detail.adq*)&_Count, null);
        Assert.True(_Sum == 0.0 && _Count == 0);

        byte* _Set = Native.Buf(32);
        void* _Pack = null;
        // Both locators give the address 16 bytes into the set. The pack builders store whatever
        // pointer they were handed, at any offset, into the pack slot, as the asserts after aagl,
        // aagu, yza and yzb show.
        Assert.True((byte*)Module1.aagk((boost.accumulators.rx*)_Set) == _Set + 16 && (byte*)Module1.aagt((boost.accumulators.dnh*)_Set) == _Set + 16);
        Module1.aagl(null, (boost.parameter.aux.aev*)&_Pack, (boost.accumulators.rx*)_Set);
        Assert.True(_Pack == _Set);
        Module1.aagu(null, (boost.parameter.aux.dsw*)&_Pack, (boost.accumulators.dnh*)(_Set + 8));
        Assert.True(_Pack == _Set + 8);
        Module1.yyz((boost.accumulators.detail.yg*)&_Pack, (boost.parameter.aux.yd*)_Set);
        Module1.yza((boost.accumulators.detail.dpk*)&_Pack, (boost.parameter.aux.dpg*)(_Set + 1));
        Assert.True(_Pack == _Set + 1);
        Module1.yzb((boost.accumulators.detail.dpf*)&_Pack, (boost.parameter.aux.dpc*)(_Set + 2));
        Assert.True(_Pack == _Set + 2);
    }

    /// <summary>
    /// A finder the caller stores: the range of "fox" in [_Begin, _End), or End..End.
    /// </summary>
    static void FindFox(boost.dry* _Finder, boost.bfv* _Result, std.te _Begin, std.te _End)
    {
        fixed (byte* _Fox = "fox"u8)
        {
            // yry gives uint.MaxValue for no match and the offset otherwise. In "the quick brown
            // fox" it gives 16, so the result is +16..+19.
            uint _At = Module1.yry(_Begin._Ptr, (uint)(_End._Ptr - _Begin._Ptr), 0U, (sbyte*)_Fox, 3U);
            _Result->_Begin._Ptr = _At == uint.MaxValue ? _End._Ptr : _Begin._Ptr + _At;
            _Result->_End._Ptr = _At == uint.MaxValue ? _End._Ptr : _Begin._Ptr + _At + 3;
        }
    }

    [Fact]
    public void FindsThroughAStoredFinder()
    {
        // The finder buffer starts zeroed, so its function pointer is 0 and it counts as empty.
        byte* _Text = Native.Buf(32), _Finder = Native.Buf(16);
        Native.Str((std.fv*)_Text, "the quick brown fox");
        boost.bfv _All, _Found;
        // aahi yields the whole string's range, 19 characters long.
        Module1.aahi(&_All, (std.fv*)_Text, 0);
        Assert.Equal(19, _All._End._Ptr - _All._Begin._Ptr);
        // aafs returns the result pointer it was given. With no finder stored, it reports
        // End..End.
        Assert.True(Module1.aafs((boost.algorithm.detail.dri*)_Finder, &_Found, _All._Begin, _All._End) == &_Found);
        Assert.True(_Found._Begin._Ptr == _All._End._Ptr && _Found._End._Ptr == _All._End._Ptr); // empty finder
        delegate*<boost.dry*, boost.bfv*, std.te, std.te, void> _Fox = &FindFox;
        // zpj stores FindFox's address as the finder, so the next aafs call goes through it and
        // finds "fox" at offset 16.
        Module1.zpj((boost.drc*)_Finder, (boost.algorithm.drb*)_Fox, default);
        Module1.aafs((boost.algorithm.detail.dri*)_Finder, &_Found, _All._Begin, _All._End);
        Assert.Equal("fox", new string(_Found._Begin._Ptr, 0, (int)(_Found._End._Ptr - _Found._Begin._Ptr)));
        Assert.Equal(16, _Found._Begin._Ptr - _All._Begin._Ptr);
        Assert.Equal(0, Module1.aahh((std.fv*)_Text));
    }

    [Fact]
    public void LocalesAndSetsAreReleasedByTheirRules()
    {
        // Each comparator holds a pointer to a 1 MiB block with a use count of one.
        int* _Old = Native.Counted(1, Native.Big), _Shared = Native.Counted(1, Native.Big);
        int** _Left = (int**)Native.Buf(8), _Right = (int**)Native.Buf(8);
        *_Left = _Old;
        *_Right = _Shared;
        // yxx assigns right into left. The old block loses its only use and is freed, while the
        // shared block gains a use (1 → 2) and is held by both.
        Assert.Equal(1, Native.BigFreed(() => Module1.yxx((boost.algorithm.is_iequal*)_Left, (boost.algorithm.is_iequal*)_Right)));
        Assert.True(*_Left == _Shared && *_Shared == 2);
        // Releasing left only drops the shared count to 1. Releasing right then frees the block.
        Assert.Equal(0, Native.BigFreed(() => Module1.yxs((boost.algorithm.is_iequal*)_Left)));
        Assert.Equal(1, Native.BigFreed(() => Module1.yxs((boost.algorithm.is_iequal*)_Right)));

        // The set holds a buffer at 0 and a value at +8. yxm keeps the buffer while that value is
        // 8 and frees it at 9. With a null buffer there is nothing to free.
        byte* _Set = Native.Buf(16);
        *(void**)_Set = Module1.@new(Native.Big);
        *(uint*)(_Set + 8) = 8U;
        Assert.Equal(0, Native.BigFreed(() => Module1.yxm((boost.algorithm.detail.ddw*)_Set)));
        *(uint*)(_Set + 8) = 9U;
        Assert.Equal(1, Native.BigFreed(() => Module1.yxm((boost.algorithm.detail.ddw*)_Set)));
        *(void**)_Set = null;
        Module1.yxm((boost.algorithm.detail.ddw*)_Set);
    }

    [Fact]
    public void ReleasesSharedCountsWithTheirLastUse()
    {
        // With a count of 2, the first yxy only decrements it to 1 and the second frees the block.
        // A null pointer is then released with no effect.
        int** _Count = (int**)Native.Buf(8);
        *_Count = Native.Counted(2, Native.Big);
        Assert.Equal(0, Native.BigFreed(() => Module1.yxy((std.yz*)_Count)));
        Assert.Equal(1, **_Count);
        Assert.Equal(1, Native.BigFreed(() => Module1.yxy((std.yz*)_Count)));
        *_Count = null;
        Module1.yxy((std.yz*)_Count);

        // yxn on the 56-byte exception frees the counted block at 0, whose single use it drops.
        byte* _Exception = Native.Buf(56);
        *(int**)_Exception = Native.Counted(1, Native.Big);
        Assert.Equal(1, Native.BigFreed(() => Module1.yxn((boost.exception_detail.axk*)_Exception)));
    }

    [Fact]
    public void BindsAReporterCallback()
    {
        // The reporter pointer is copied into the bound slot when yzh is called, so changing the
        // local afterwards still leaves 0x10 there.
        tl.reporter* _Reporter = (tl.reporter*)0x10;
        byte* _Bound = Native.Buf(8), _Function = Native.Buf(16);
        Module1.yzh((boost._bi.dko*)_Bound, &_Reporter);
        _Reporter = (tl.reporter*)0x20;
        Assert.Equal((IntPtr)0x10, *(IntPtr*)_Bound);

        // aagg is checked to place the bound call's bytes at +8 and to point the first word there.
        boost._bi.dks _Call;
        *(byte*)&_Call = 0x5A;
        Module1.aagg((boost.cop*)_Function, _Call, 0);
        Assert.True(*(byte**)_Function == _Function + 8 && _Function[8] == 0x5A);
    }
}
