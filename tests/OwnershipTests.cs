/*
 * Xunit tests for Module1's ownership members: releases that hand back a held pointer, pointer
 * exchanges and swaps, container constructors, and holders that own a file logger, an XML document
 * or another object. Each test builds the raw bytes a member expects, in zeroed or @new buffers,
 * calls the member, and asserts the fields afterwards. The file logger tests keep a FileStream
 * behind a GCHandle at the logger's +112 and read the file back to see whether the buffered text
 * reached it. Native.BigFreed counts the 1 MiB blocks that each teardown frees.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using analytic_core;
using Xunit;

/// <summary>
/// Releases, exchanges, container constructors, logger holders and their teardown.
/// </summary>
public unsafe class OwnershipTests
{
    [Fact]
    public void ReleaseHandsThePointerBackAndClearsTheField()
    {
        // Every release is driven through the same 12-byte holder, whose pointer field is at +4.
        var _Releases = new Func<IntPtr, IntPtr>[]
        {
            h => (IntPtr)Module1.yxz((std.yx*)h), h => (IntPtr)Module1.yyb((std.cwc*)h), h => (IntPtr)Module1.yyc((std.cwe*)h),
            h => (IntPtr)Module1.yyd((std.cwg*)h), h => (IntPtr)Module1.yye((std.cwk*)h), h => (IntPtr)Module1.yyf((std.cwm*)h),
            h => (IntPtr)Module1.yyg((std.cwo*)h), h => (IntPtr)Module1.yyh((std.cwq*)h), h => (IntPtr)Module1.yyi((std.cws*)h),
            h => (IntPtr)Module1.yyj((std.cwu*)h), h => (IntPtr)Module1.yym((std.cww*)h), h => (IntPtr)Module1.yyn((std.cwy*)h),
            h => (IntPtr)Module1.yyo((std.cxa*)h), h => (IntPtr)Module1.yyp((std.ze*)h), h => (IntPtr)Module1.yyq((std.dpv*)h),
        };
        byte* _Holder = Native.Buf(12);
        foreach (var _Release in _Releases)
        {
            *(IntPtr*)(_Holder + 4) = (IntPtr)0x1234;
            // Each release must return the pointer it found at +4 and leave zero there, so the
            // field is refilled before every call.
            Assert.Equal((IntPtr)0x1234, _Release((IntPtr)_Holder));
            Assert.Equal(IntPtr.Zero, *(IntPtr*)(_Holder + 4));
        }
    }

    [Fact]
    public void ExchangesReturnTheOldValueAndSwapsExchangeBoth()
    {
        void* _Old = (void*)1, _New = (void*)2;
        // aadp stores the new value and returns the old one: 1 comes back and _Old becomes 2. aadq
        // then returns 2, the value it replaced.
        Assert.True(Module1.aadp((std.xw**)&_Old, &_New) == (std.xw*)1 && _Old == (void*)2);
        Assert.True(Module1.aadq((std.cti**)&_Old, &_New) == (std.cti*)2);

        var _Swaps = new Action<IntPtr, IntPtr>[]
        {
            (l, r) => Module1.yth((tl.strip.processor**)l, (tl.strip.processor**)r), (l, r) => Module1.yui((tl.testing.blot**)l, (tl.testing.blot**)r),
            (l, r) => Module1.yuq((tl.testing.line_template**)l, (tl.testing.line_template**)r), (l, r) => Module1.yvj((tl.testing.line_set**)l, (tl.testing.line_set**)r),
            (l, r) => Module1.yvs((boost.exception_detail.error_info_base**)l, (boost.exception_detail.error_info_base**)r),
            (l, r) => Module1.aagh((std.fv**)l, (std.fv**)r), (l, r) => Module1.aady((std.fv**)l, (std.fv**)r),
        };
        foreach (var _Swap in _Swaps)
        {
            // Each swap gets fresh values 1 and 2, so a swap that did nothing fails the check.
            IntPtr _Left = 1, _Right = 2;
            _Swap((IntPtr)(&_Left), (IntPtr)(&_Right));
            Assert.True(_Left == 2 && _Right == 1);
        }
        sbyte _A = 1, _B = 2;
        // yxh swaps single signed bytes the same way.
        Module1.yxh(&_A, &_B);
        Assert.True(_A == 2 && _B == 1);
    }

    [Fact]
    public void ContainerConstructorsStartEmpty()
    {
        var _Constructors = new Func<IntPtr, IntPtr>[]
        {
            c => (IntPtr)Module1.ytl((std.dpo*)c, default, null, null), c => (IntPtr)Module1.ytp((std.wv*)c, default, null, null),
            c => (IntPtr)Module1.yts((std.cvm*)c, default, null, null), c => (IntPtr)Module1.ytu((std.cvn*)c, default, null, null),
            c => (IntPtr)Module1.ytx((std.ym*)c, default, null, null), c => (IntPtr)Module1.yua((std.cvo*)c, default, null, null),
            c => (IntPtr)Module1.yue((std.cul*)c, default, null, null), c => (IntPtr)Module1.yuh((std.cum*)c, default, null, null),
            c => (IntPtr)Module1.yum((std.cun*)c, default, null, null), c => (IntPtr)Module1.yup((std.cvp*)c, default, null, null),
            c => (IntPtr)Module1.yut((std.cvq*)c, default, null, null), c => (IntPtr)Module1.yux((std.cvr*)c, default, null, null),
            c => (IntPtr)Module1.yvd((std.cuo*)c, default, null, null), c => (IntPtr)Module1.yvf((std.cvt*)c, default, null, null),
            c => (IntPtr)Module1.yvi((std.cvu*)c, default, null, null), c => (IntPtr)Module1.yvl((std.cvv*)c, default, null, null),
            c => (IntPtr)Module1.yvw((std.ww*)c, default, null, null), c => (IntPtr)Module1.ywm((std.awa*)c, default),
            c => (IntPtr)Module1.aahk((std.clq*)c, default, null),
        };
        foreach (var _Construct in _Constructors)
        {
            // The byte starts at 0xFF so the check can see whether the constructor wrote its first
            // byte. Each constructor must return the address it was given and leave that byte 0.
            byte _Value = 0xFF;
            Assert.Equal((IntPtr)(&_Value), _Construct((IntPtr)(&_Value)));
            Assert.Equal(0, _Value);
        }
    }

    /// <summary>
    /// A 184-byte file logger whose stream (at +112) is open on _Path.
    /// </summary>
    static void Open(byte* _Logger, string _Path, string _Text)
    {
        // File.Create truncates the temp file. FileStream buffers writes, so the text reaches the
        // file only once the stream held at +112 is flushed or closed.
        FileStream _File = File.Create(_Path);
        _File.Write(System.Text.Encoding.ASCII.GetBytes(_Text));
        *(IntPtr*)(_Logger + 112) = GCHandle.ToIntPtr(GCHandle.Alloc(_File));
    }

    [Fact]
    public void FileLoggerHolderTearsDownALiveLoggerOnce()
    {
        // The holder keeps a live flag in byte 0 and the 184-byte logger from +8.
        string _Path = Path.GetTempFileName();
        byte* _Holder = Native.Buf(192);
        *_Holder = 0xFF;
        // aaej clears the flag. yyt then marks the holder live, and yyu returns the logger at +8.
        Module1.aaej((boost.detail.axw*)_Holder);
        Assert.Equal(0, *_Holder);
        Module1.yyt((boost.detail.axw*)_Holder);
        byte* _Logger = (byte*)Module1.yyu((boost.detail.axw*)_Holder);
        Assert.True(_Logger == _Holder + 8 && *_Holder == 1);
        Open(_Logger, _Path, "logged");
        // aaei tears down the live logger: its text reaches the file, its stream slot becomes zero
        // and the flag drops to 0.
        Module1.aaei((boost.detail.axw*)_Holder);
        Assert.Equal("logged", File.ReadAllText(_Path));
        Assert.True(*_Holder == 0 && *(IntPtr*)(_Logger + 112) == IntPtr.Zero);
        Open(_Logger, _Path, "second");
        Module1.aaeh((boost.detail.axw*)_Holder, null); // no longer live: nothing happens
        // aafy runs on a holder that is no longer live, and the reopened stream slot is still set
        // afterwards.
        Module1.aafy((boost.detail.axw*)_Holder);
        Assert.NotEqual(IntPtr.Zero, *(IntPtr*)(_Logger + 112));
        // aage tears the logger down directly, which puts "second" in the file.
        Module1.aage((omc.core.file_logger*)_Logger);
        Assert.Equal("second", File.ReadAllText(_Path));
        File.Delete(_Path);
    }

    [Fact]
    public void FileLoggerAndDocumentAreFreedOnlyWithBit0()
    {
        string _Path = Path.GetTempFileName();
        // The logger lives in a 1 MiB block so that freeing the block shows up in BigFreed.
        byte* _Logger = (byte*)Module1.@new(Native.Big);
        new Span<byte>(_Logger, 184).Clear();
        Open(_Logger, _Path, "kept");
        // With bit 0 clear, aagc tears the logger down (the text is in the file) but keeps its
        // memory. With bit 0 set, it also frees the block.
        Assert.Equal(0, Native.BigFreed(() => Module1.aagc((omc.core.file_logger*)_Logger, 0U)));
        Assert.Equal("kept", File.ReadAllText(_Path));
        Assert.Equal(1, Native.BigFreed(() => Module1.aagc((omc.core.file_logger*)_Logger, 1U)));
        File.Delete(_Path);

        // The document follows the same rule. aaea with 0 frees only the buffer held at 0 and
        // nulls it. aaea with 1 frees the document block as well.
        byte* _Document = (byte*)Module1.@new(Native.Big);
        *(void**)_Document = Module1.@new(Native.Big);
        Assert.Equal(1, Native.BigFreed(() => Module1.aaea((pugi.xml_document*)_Document, 0U)));
        Assert.True(*(void**)_Document == null);
        Assert.Equal(1, Native.BigFreed(() => Module1.aaea((pugi.xml_document*)_Document, 1U)));
    }

    [Fact]
    public void OtherHoldersFillStartEmptyAndClearOnce()
    {
        // This holder keeps its flag at byte 0 and its object from +4.
        byte* _Holder = (byte*)Module1.@new(Native.Big);
        *_Holder = 0xFF;
        Module1.aaeg((boost.detail.axv*)_Holder);
        Assert.Equal(0, *_Holder);
        Module1.yyr((boost.detail.axv*)_Holder);
        Assert.True(Module1.yys((boost.detail.axv*)_Holder) == _Holder + 4 && *_Holder == 1);
        Module1.aaee((boost.detail.axv*)_Holder, null);
        Assert.Equal(0, *_Holder);
        // aaef and aafx run on an already cleared holder. aagb with 1 then frees the whole 1 MiB
        // block.
        Module1.aaef((boost.detail.axv*)_Holder);
        Module1.aafx((boost.detail.axv*)_Holder);
        Assert.Equal(1, Native.BigFreed(() => Module1.aagb((omc.core.directory_image_logger*)_Holder, 1U)));

        // The dpy and dpz holders use the same layout: the flag at 0 and the object at +4.
        byte* _Other = Native.Buf(16);
        *_Other = 0xFF;
        Module1.aaem((boost.detail.dpy*)_Other);
        Module1.yyv((boost.detail.dpy*)_Other);
        Assert.True(Module1.yyw((boost.detail.dpy*)_Other) == _Other + 4 && *_Other == 1);
        Module1.aaek((boost.detail.dpy*)_Other, null);
        Assert.Equal(0, *_Other);
        *_Other = 0xFF;
        // aaep clears a set flag, and aaga clears it again after yyx has marked it live.
        Module1.aaep((boost.detail.dpz*)_Other);
        Assert.Equal(0, *_Other);
        Module1.yyx((boost.detail.dpz*)_Other);
        Assert.True(Module1.yyy((boost.detail.dpz*)_Other) == _Other + 4 && *_Other == 1);
        Module1.aaga((boost.detail.dpz*)_Other);
        Assert.Equal(0, *_Other);
    }
}
