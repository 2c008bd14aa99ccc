/*
 * Provides raw-pointer helpers for unmanaged data; they keep no state of their own and work only
 * through their arguments and the routines they call. yry finds a byte sequence inside a byte
 * range. The allocators compute a byte size for a count of fixed-size elements, send counts too
 * large for a 32-bit size to pso, and take memory from qtb for 4096 bytes or more, from @new for
 * smaller nonzero sizes, or return null for zero. The walkers step through [_First, _Last) in
 * fixed byte strides and call one routine per element; several strides match an allocator's
 * element size, such as 52 bytes in yti and yzk and 8 bytes in yxd and yzd. The remaining methods
 * swap stored pointers, read, clear or set fields at fixed byte offsets, or return their argument
 * unchanged, and many have empty bodies.
 */
namespace analytic_core;

internal partial class Module1
{
    /// <summary>
    /// Returns the offset from _Haystack of the first copy of the _Needle_size bytes at _Needle
    /// that starts at or after _Start_at, or uint.MaxValue if there is none. The opening guard
    /// tests _Hay_size &lt; _Needle_size first, so _Hay_size - _Needle_size is only computed when
    /// it cannot wrap. With a zero-length needle, _Start_at comes back unchanged only if it is at
    /// most _Hay_size. Example: haystack "abcabd", needle "abd", start 0: the front scan stops at
    /// 0, the compare fails at index 2 ('c' vs 'd'), the front scan then finds 'a' at 3, and all
    /// three bytes match there, so 3 is returned.
    /// </summary>
    internal static unsafe uint yry(sbyte* _Haystack, uint _Hay_size, uint _Start_at, sbyte* _Needle, uint _Needle_size)
    {
        // look for _Needle in [_Haystack, _Haystack + _Hay_size) at/after _Start_at
        if (_Hay_size < _Needle_size || _Start_at > _Hay_size - _Needle_size)
        {
            // empty range, report failure
            return uint.MaxValue;
        }
        else if (_Needle_size == 0U)
        {
            // zero-length _Needle always matches
            return _Start_at;
        }
        else 
        {
            // _Hend is one past the last offset where a whole needle still fits. With a haystack
            // of 6 bytes and a needle of 3, it is _Haystack + 4, so the candidate starts are 0 to
            // 3.
            sbyte* _Hend = _Haystack + _Hay_size - _Needle_size + 1;
            // _Match is the current candidate start. The loop only moves it forward, so offsets
            // before _Start_at are never reported.
            sbyte* _Match = _Haystack + _Start_at;
            // Only the first byte is scanned for. The full compare below starts again at index 0,
            // so this byte is checked twice.
            sbyte _Ndl_front = _Needle[0];
            
            // Each pass finds the next copy of the needle's first byte at or after _Match and
            // tries the full compare there. After a mismatch the next pass starts one byte later;
            // a pass that finds no first byte ends the search.
            for (;;)
            {
                // search for front of needle, then rest of needle
                uint _Left = (uint) (_Hend - _Match);
                // _Found stays null when no candidate start remains or none of the remaining
                // starts holds the front byte. That null is what ends the search below.
                sbyte* _Found = null;
                sbyte* _First1 = _Match;

                // _Left is zero when _Match has reached _Hend, meaning the last candidate has
                // already failed; the scan is then skipped.
                if (_Left != 0)
                {
                    bool _Hit = true;

                    // _Left counts candidates not yet rejected, so the scan reads no further than
                    // _Hend - 1, the last position where the needle fits.
                    while (*_First1 != _Ndl_front)
                    {
                        // The count is decremented before the pointer steps. So when the last
                        // candidate also misses, _First1 stays on it and _Hit is cleared, instead
                        // of the pointer moving on to _Hend.
                        if (--_Left == 0)
                        {
                            _Hit = false;
                            break;
                        }

                        ++_First1;
                    }

                    if (_Hit)
                    {
                        _Found = _First1;
                    }
                }

                // From here on, _Match either points at a byte equal to _Needle[0] or is null.
                _Match = _Found;

                if (_Match == null)
                {
                    // front of needle not found, report failure
                    return uint.MaxValue;
                }

                uint _Idx = 0U;

                // Because _Match < _Hend, _Match[_Needle_size - 1] is at most the last haystack
                // byte, so the compare stays inside the range. It stops at the first byte that
                // differs.
                while (_Match[_Idx] == _Needle[_Idx])
                {
                    // Reaching the last index with every byte equal means a full match. This check
                    // runs after the equality test, so a one-byte needle matches as soon as its
                    // front byte does.
                    if (_Idx == _Needle_size - 1U)
                    {
                        // whole needle matched, report it
                        return (uint) (_Match - _Haystack);
                    }

                    ++_Idx;
                }

                // The step is only one byte, so matches that overlap a failed candidate are still
                // found. Example: "aab" in "aaab" fails at offset 0 on the third byte and then
                // matches at offset 1.
                ++_Match;
            }
        }
    }
    /// <summary>
    /// Identity helpers like this one return their pointer argument unchanged and read nothing
    /// through it.
    /// </summary>
    internal static unsafe sbyte* yrz(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.fv* ysa(std.fv* _Val)
    {
        return _Val;
    }

    internal static unsafe std.th* ysb(std.th* _Val)
    {
        return _Val;
    }

    internal static unsafe sbyte* ysc(sbyte* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cqi* ysd(std.cqi* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cqi* yse(std.cqi* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cqe* ysf(std.cqe* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cqe* ysg(std.cqe* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cps* ysh(std.cps* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cps* ysi(std.cps* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cpm* ysj(std.cpm* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cpm* ysk(std.cpm* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cpg* ysl(std.cpg* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cpg* ysm(std.cpg* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cpc* ysn(std.cpc* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cpc* yso(std.cpc* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cpa* ysp(std.cpa* _Val)
    {
        return _Val;
    }

    internal static unsafe std.col* ysq(std.col* _Val)
    {
        return _Val;
    }

    internal static unsafe std.col* ysr(std.col* _Val)
    {
        return _Val;
    }

    internal static unsafe std.coh* yss(std.coh* _Val)
    {
        return _Val;
    }

    internal static unsafe std.rq* yst(std.rq* _Val)
    {
        return _Val;
    }

    internal static unsafe std.dmm* ysu(std.dmm* _Val)
    {
        return _Val;
    }

    internal static unsafe std.dmm* ysv(std.dmm* _Val)
    {
        return _Val;
    }

    internal static unsafe std.czl* ysw(std.czl* _Val)
    {
        return _Val;
    }

    internal static unsafe std.czl* ysx(std.czl* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Empty body: neither argument is read or written. The other empty-bodied methods below,
    /// whether they take _Left/_Right or a _First/_Last range with an allocator, behave the same
    /// way.
    /// </summary>
    internal static unsafe void ysy(std.cll* _Left, std.cll* _Right)
    {
    }

    /// <summary>
    /// Returns the pointer stored at _It, removing one level of indirection, so _It must point to
    /// readable storage. ytd, ytg, yvo and ywc do the same for their own types.
    /// </summary>
    internal static unsafe tl.blot.data.line* ysz(tl.blot.data.line** _It)
    {
        return *_It;
    }

    internal static unsafe std.axb* yta(std.axb* _Val)
    {
        return _Val;
    }

    internal static unsafe std.axb* ytb(std.axb* _Val)
    {
        return _Val;
    }

    internal static unsafe void ytc(std.cfj* _Left, std.cfj* _Right)
    {
    }

    internal static unsafe tl.arr.data.spot* ytd(tl.arr.data.spot** _It)
    {
        return *_It;
    }

    internal static unsafe void yte(omc.core.qr* _First, omc.core.qr* _Last, std.avd* _Al)
    {
    }

    internal static unsafe void ytf(std.avd* _Left, std.avd* _Right)
    {
    }

    internal static unsafe omc.core.qr* ytg(omc.core.qr** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Exchanges the two stored pointers through a temporary; passing the same address twice leaves
    /// the value unchanged. yui, yuq, yvj, yvs and yxh follow the same pattern, and yxh swaps
    /// single bytes.
    /// </summary>
    internal static unsafe void yth(tl.strip.processor** _Left, tl.strip.processor** _Right)
    {
        tl.strip.processor* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    /// <summary>
    /// Calls acer on each 52-byte element in [_First, _Last), walking by raw byte offset; _Al is
    /// not read. An empty range makes no call. The distance must be a multiple of 52 for _First to
    /// land exactly on _Last. The stride matches the 52-byte element size that yzk allocates for
    /// the same std.dog type.
    /// </summary>
    internal static unsafe void yti(tl.strip_config* _First, tl.strip_config* _Last, std.dog* _Al)
    {
        if (_First != _Last)
        {
            do
            {
                acer(_First);

                // The pointer is cast to byte* before adding because the stride is counted in
                // bytes. Adding 52 to a tl.strip_config* directly would be scaled by the size of
                // that type.
                _First = (tl.strip_config*) ((byte*) _First + 52);
            } while (_First != _Last);
        }
    }

    internal static unsafe std.dnq* ytj(std.dnq* _Val)
    {
        return _Val;
    }

    internal static unsafe std.dnq* ytk(std.dnq* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Only acmf runs on _Arg, reinterpreted as std.dnq, and the same pointer is returned; the
    /// other arguments are not read.
    /// </summary>
    internal static unsafe std.dpo* ytl(std.dpo* _Arg, std._One_then_variadic_args_t _Tag, std.uu* _Val1, std._Zero_then_variadic_args_t* _Args2)
    {
        acmf((std.dnq*) _Arg);

        return _Arg;
    }

    internal static unsafe std.ud* ytm(std.ud* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ud* ytn(std.ud* _Val)
    {
        return _Val;
    }

    internal static unsafe std.rr* yto(std.rr* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Has the same shape as ytl: acmg runs on _Arg reinterpreted as std.ud, and _Arg itself is
    /// returned. _Tag, _Val1 and _Args2 are not read. yts, ytu, ytx, yua, yue, yuh, yum, yup, yut,
    /// yux, yvd, yvf, yvi, yvl and yvw each pair their own acm routine and cast type in the same
    /// way.
    /// </summary>
    internal static unsafe std.wv* ytp(std.wv* _Arg, std._One_then_variadic_args_t _Tag, std.uu* _Val1, std._Zero_then_variadic_args_t* _Args2)
    {
        acmg((std.ud*) _Arg);

        return _Arg;
    }

    internal static unsafe std.csd* ytq(std.csd* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.csf* ytr(std.csf* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cvm* yts(std.cvm* _Arg, std._One_then_variadic_args_t _Tag, std.ve* _Val1, std._Zero_then_variadic_args_t* _Args2)
    {
        // The cast to std.csf applies no offset, so acmh receives the same address that is
        // returned.
        acmh((std.csf*) _Arg);

        return _Arg;
    }

    internal static unsafe std.cqs* ytt(std.cqs* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cvn* ytu(std.cvn* _Arg, std._One_then_variadic_args_t _Tag, std.uu* _Val1, std._Zero_then_variadic_args_t* _Args2)
    {
        acmi((std.cqs*) _Arg);

        return _Arg;
    }

    internal static unsafe std.uv* ytv(std.uv* _Val)
    {
        return _Val;
    }

    internal static unsafe std.rj* ytw(std.rj* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ym* ytx(std.ym* _Arg, std._One_then_variadic_args_t _Tag, std.uu* _Val1, std._Zero_then_variadic_args_t* _Args2)
    {
        acmj((std.uv*) _Arg);

        return _Arg;
    }

    internal static unsafe std.cqu* yty(std.cqu* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cqu* ytz(std.cqu* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cvo* yua(std.cvo* _Arg, std._One_then_variadic_args_t _Tag, std.uu* _Val1, std._Zero_then_variadic_args_t* _Args2)
    {
        acmk((std.cqu*) _Arg);

        return _Arg;
    }

    internal static unsafe void yub(tl.bbox* _First, tl.bbox* _Last, std.don* _Al)
    {
    }

    internal static unsafe std.cqw* yuc(std.cqw* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cqw* yud(std.cqw* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cul* yue(std.cul* _Arg, std._One_then_variadic_args_t _Tag, std.csp* _Val1, std._Zero_then_variadic_args_t* _Args2)
    {
        acmm((std.cqw*) _Arg);

        return _Arg;
    }

    internal static unsafe std.cqy* yuf(std.cqy* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cqy* yug(std.cqy* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cum* yuh(std.cum* _Arg, std._One_then_variadic_args_t _Tag, std.csp* _Val1, std._Zero_then_variadic_args_t* _Args2)
    {
        acmn((std.cqy*) _Arg);

        return _Arg;
    }

    internal static unsafe void yui(tl.testing.blot** _Left, tl.testing.blot** _Right)
    {
        tl.testing.blot* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe std.cra* yuj(std.cra* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cra* yuk(std.cra* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cpi* yul(std.cpi* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cun* yum(std.cun* _Arg, std._One_then_variadic_args_t _Tag, std.csp* _Val1, std._Zero_then_variadic_args_t* _Args2)
    {
        acmo((std.cra*) _Arg);

        return _Arg;
    }

    internal static unsafe std.csu* yun(std.csu* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cpk* yuo(std.cpk* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cvp* yup(std.cvp* _Arg, std._One_then_variadic_args_t _Tag, std.csp* _Val1, std._Zero_then_variadic_args_t* _Args2)
    {
        acmp((std.csu*) _Arg);

        return _Arg;
    }

    internal static unsafe void yuq(tl.testing.line_template** _Left, tl.testing.line_template** _Right)
    {
        tl.testing.line_template* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe std.crc* yur(std.crc* _Val)
    {
        return _Val;
    }

    internal static unsafe std.crc* yus(std.crc* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cvq* yut(std.cvq* _Arg, std._One_then_variadic_args_t _Tag, std.csp* _Val1, std._Zero_then_variadic_args_t* _Args2)
    {
        acmq((std.crc*) _Arg);

        return _Arg;
    }

    /// <summary>
    /// Calls abxv on each 8-byte element of [_First, _Last); _Al is not read and an empty range
    /// makes no call. ywx does the same with abxj, also in 8-byte steps.
    /// </summary>
    internal static unsafe void yuu(boost.cnn* _First, boost.cnn* _Last, std.csz* _Al)
    {
        if (_First != _Last)
        {
            do
            {
                abxv(_First);

                _First = (boost.cnn*) ((byte*) _First + 8);
            } while (_First != _Last);
        }
    }

    internal static unsafe std.cre* yuv(std.cre* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cre* yuw(std.cre* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cvr* yux(std.cvr* _Arg, std._One_then_variadic_args_t _Tag, std.csp* _Val1, std._Zero_then_variadic_args_t* _Args2)
    {
        acmr((std.cre*) _Arg);

        return _Arg;
    }

    internal static unsafe std.ctc* yuy(std.ctc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.crg* yuz(std.crg* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cri* yva(std.cri* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cri* yvb(std.cri* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cqg* yvc(std.cqg* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cuo* yvd(std.cuo* _Arg, std._One_then_variadic_args_t _Tag, std.csp* _Val1, std._Zero_then_variadic_args_t* _Args2)
    {
        acms((std.cri*) _Arg);

        return _Arg;
    }

    internal static unsafe std.cth* yve(std.cth* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cvt* yvf(std.cvt* _Arg, std._One_then_variadic_args_t _Tag, std.csp* _Val1, std._Zero_then_variadic_args_t* _Args2)
    {
        acmt((std.cth*) _Arg);

        return _Arg;
    }

    internal static unsafe std.crk* yvg(std.crk* _Val)
    {
        return _Val;
    }

    internal static unsafe std.crk* yvh(std.crk* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cvu* yvi(std.cvu* _Arg, std._One_then_variadic_args_t _Tag, std.csp* _Val1, std._Zero_then_variadic_args_t* _Args2)
    {
        acmu((std.crk*) _Arg);

        return _Arg;
    }

    internal static unsafe void yvj(tl.testing.line_set** _Left, tl.testing.line_set** _Right)
    {
        tl.testing.line_set* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe std.ctl* yvk(std.ctl* _Val)
    {
        return _Val;
    }

    internal static unsafe std.cvv* yvl(std.cvv* _Arg, std._One_then_variadic_args_t _Tag, std.cto* _Val1, std._Zero_then_variadic_args_t* _Args2)
    {
        acmv((std.ctl*) _Arg);

        return _Arg;
    }

    /// <summary>
    /// Runs abxi on each 88-byte element. 88 is also the per-element size that ywy multiplies by.
    /// </summary>
    internal static unsafe void yvm(tl.testing.line* _First, tl.testing.line* _Last, std.clm* _Al)
    {
        if (_First != _Last)
        {
            do
            {
                abxi(_First);

                _First = (tl.testing.line*) ((byte*) _First + 88);
            } while (_First != _Last);
        }
    }

    internal static unsafe void yvn(std.clm* _Left, std.clm* _Right)
    {
    }

    internal static unsafe tl.testing.line* yvo(tl.testing.line** _It)
    {
        return *_It;
    }

    internal static unsafe void yvp(cv.ql* _First, cv.ql* _Last, std.vf* _Al)
    {
    }

    internal static unsafe void yvq(cv.sc* _First, cv.sc* _Last, std.avf* _Al)
    {
    }

    internal static unsafe std.hm* yvr(std.hm* _Val)
    {
        return _Val;
    }

    internal static unsafe void yvs(boost.exception_detail.error_info_base** _Left, boost.exception_detail.error_info_base** _Right)
    {
        boost.exception_detail.error_info_base* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static unsafe std.uf* yvt(std.uf* _Val)
    {
        return _Val;
    }

    internal static unsafe std.uf* yvu(std.uf* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ti* yvv(std.ti* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ww* yvw(std.ww* _Arg, std._One_then_variadic_args_t _Tag, std.vj* _Val1, std._Zero_then_variadic_args_t* _Args2)
    {
        acmw((std.uf*) _Arg);

        return _Arg;
    }

    internal static unsafe void yvx(uint* _Obj)
    {
    }

    /// <summary>
    /// Copies the value at _Right into _Obj. The neighbouring yvx does nothing with its pointer.
    /// </summary>
    internal static unsafe void yvy(uint* _Obj, uint* _Right)
    {
        *_Obj = *_Right;
    }

    internal static unsafe void yvz(double* _First, double* _Last, std.wh* _Al)
    {
    }

    internal static unsafe std.aah* ywa(std.aah* _Val)
    {
        return _Val;
    }

    internal static unsafe void ywb(std.wh* _Left, std.wh* _Right)
    {
    }

    internal static unsafe double* ywc(double** _It)
    {
        return *_It;
    }

    internal static unsafe void ywe(std.cln* _Left, std.cln* _Right)
    {
    }

    /// <summary>
    /// Runs abuk on each 56-byte cv.Mat in [_First, _Last); _Al is not read and an empty range
    /// makes no call.
    /// </summary>
    internal static unsafe void ywf(cv.Mat* _First, cv.Mat* _Last, std.wj* _Al)
    {
        if (_First != _Last)
        {
            do
            {
                abuk(_First);

                _First = (cv.Mat*) ((byte*) _First + 56);
            } while (_First != _Last);
        }
    }

    internal static unsafe void ywg(int* _First, int* _Last, std.sx* _Al)
    {
    }

    internal static unsafe void ywh(std.ig* _Left, std.ig* _Right)
    {
    }

    internal static unsafe void ywi(std.ig* _Left, std.ig* _Right)
    {
    }

    internal static unsafe std.cod* ywk(std.cod* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Runs abwp on each 12-byte std.sp element; the std.avk argument is not read.
    /// </summary>
    internal static unsafe void ywl(std.sp* _First, std.sp* _Last, std.avk* _Al)
    {
        if (_First != _Last)
        {
            do
            {
                abwp(_First);

                _First = (std.sp*) ((byte*) _First + 12);
            } while (_First != _Last);
        }
    }

    /// <summary>
    /// Runs ackm on _Arg seen as std.axb and returns the same address; _Args_0 is not read.
    /// </summary>
    internal static unsafe std.awa* ywm(std.awa* _Arg, std._Zero_then_variadic_args_t _Args_0)
    {
        ackm((std.axb*) _Arg);

        return _Arg;
    }

    /// <summary>
    /// Runs tjp, with 0 as its second argument, on each 232-byte element. 232 is also the element
    /// size ywo multiplies by.
    /// </summary>
    internal static unsafe void ywn(tl.arr.data.spot* _First, tl.arr.data.spot* _Last, std.cfj* _Al)
    {
        if (_First != _Last)
        {
            do
            {
                tjp(_First, 0U);

                _First = (tl.arr.data.spot*) ((byte*) _First + 232);
            } while (_First != _Last);
        }
    }

    /// <summary>
    /// Returns the byte size of _Count 232-byte elements; pso is called for counts above 18512790.
    /// That limit is the largest count whose product fits in 32 bits: 18512790 * 232 = 4294967280,
    /// while one more gives 4294967512. Example: a _Count of 3 gives 696.
    /// </summary>
    internal static uint ywo(uint _Count)
    {
        if (_Count > 18512790U)
        {
            pso();
        }

        return _Count * 232U;
    }

    /// <summary>
    /// Returns _Count * 16 using a shift. 268435455 &lt;&lt; 4 = 4294967280 is the largest result
    /// that fits, so larger counts go to pso. Example: 10 gives 160.
    /// </summary>
    internal static uint ywp(uint _Count)
    {
        if (_Count > 268435455U)
        {
            pso();
        }

        return _Count << 4;
    }

    internal static unsafe void ywq(omc.img.scanline* _First, omc.img.scanline* _Last, std.ux* _Al)
    {
    }

    internal static unsafe void ywr(std.uz* _Left, std.uz* _Right)
    {
    }

    internal static unsafe void yws(std.uw* _Left, std.uw* _Right)
    {
    }

    internal static unsafe void ywt(tl.grid.line* _First, tl.grid.line* _Last, std.dov* _Al)
    {
    }

    internal static unsafe void ywu(std.cst* _Left, std.cst* _Right)
    {
    }

    internal static unsafe void ywv(std.csw* _Left, std.csw* _Right)
    {
    }

    internal static unsafe void yww(std.ctf* _Left, std.ctf* _Right)
    {
    }

    internal static unsafe void ywx(boost.cnc* _First, boost.cnc* _Last, std.ctp* _Al)
    {
        if (_First != _Last)
        {
            do
            {
                abxj(_First);

                _First = (boost.cnc*) ((byte*) _First + 8);
            } while (_First != _Last);
        }
    }

    /// <summary>
    /// Byte size for 88-byte elements: 48806446 * 88 = 4294967248 fits, and one more element does
    /// not. Example: 5 gives 440.
    /// </summary>
    internal static uint ywy(uint _Count)
    {
        if (_Count > 48806446U)
        {
            pso();
        }

        return _Count * 88U;
    }

    internal static unsafe void ywz(std.vi* _Left, std.vi* _Right)
    {
    }

    /// <summary>
    /// Byte size for 8-byte elements, using a shift by 3; 536870911 &lt;&lt; 3 = 4294967288 fits.
    /// yzd uses the same limit and shift.
    /// </summary>
    internal static uint yxa(uint _Count)
    {
        if (_Count > 536870911U)
        {
            pso();
        }

        return _Count << 3;
    }

    internal static unsafe void yxb(cv.qi* _First, cv.qi* _Last, std.doo* _Al)
    {
    }

    internal static unsafe void yxc(float* _First, float* _Last, std.wi* _Al)
    {
    }

    /// <summary>
    /// For each 8-byte boost.ard in [_First, _Last), abqt receives the address 4 bytes into the
    /// element, seen as a boost.detail.shared_count, rather than the start of the element. std.avw
    /// is also the allocator type that yzd takes, and yzd allocates 8-byte elements.
    /// </summary>
    internal static unsafe void yxd(boost.ard* _First, boost.ard* _Last, std.avw* _Al)
    {
        if (_First != _Last)
        {
            do
            {
                abqt((boost.detail.shared_count*) ((byte*) _First + 4));

                _First = (boost.ard*) ((byte*) _First + 8);
            } while (_First != _Last);
        }
    }

    internal static unsafe boost.ard* yxe(boost.ard* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.ard* yxf(boost.ard* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Forwards to acye with the destination _Ptr first and the source _Src second; _Al is not
    /// read.
    /// </summary>
    internal static unsafe void yxg(std.avw* _Al, boost.ard* _Ptr, boost.ard* _Src)
    {
        acye(_Ptr, _Src);
    }

    internal static unsafe void yxh(sbyte* _Left, sbyte* _Right)
    {
        sbyte _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    /// <summary>
    /// Does something only when the uint at byte offset 8 is above 8. In that case the pointer
    /// stored at offset 0 is loaded and passed to abqr if it is non-null. With a value of 8 or
    /// less, or a null pointer, nothing is called.
    /// </summary>
    internal static unsafe void yxm(boost.algorithm.detail.ddw* _This)
    {
        if (*(uint*) ((byte*) _This + 8) > 8U)
        {
            boost.detail.axv* _Pc = *(boost.detail.axv**) _This;

            if (_Pc != null)
            {
                abqr(_Pc);
            }
        }
    }

    /// <summary>
    /// Calls acki on the whole object first, then abrw on the sub-object at byte offset 48, seen as
    /// a boost.exception_detail.clone_base. The two calls receive different addresses.
    /// </summary>
    internal static unsafe void yxn(boost.exception_detail.axk* _This)
    {
        acki(_This);
        abrw((boost.exception_detail.clone_base*) ((byte*) _This + 48));
    }

    /// <summary>
    /// Passes _This to abug, reinterpreted as a std.locale with no offset.
    /// </summary>
    internal static unsafe void yxs(boost.algorithm.is_iequal* _This)
    {
        abug((std.locale*) _This);
    }

    /// <summary>
    /// ptx receives _This as the target and _Right as the source, both seen as std.locale.
    /// Returning _This lets the result be used in a further expression.
    /// </summary>
    internal static unsafe boost.algorithm.is_iequal* yxx(boost.algorithm.is_iequal* _This, boost.algorithm.is_iequal* _Right)
    {
        ptx((std.locale*) _This, (std.locale*) _Right);

        return _This;
    }

    /// <summary>
    /// Loads the pointer at offset 0 and calls acjp only when it is non-null.
    /// </summary>
    internal static unsafe void yxy(std.yz* _This)
    {
        boost.detail.bah* _Pc = *(boost.detail.bah**) _This;

        if (_Pc != null)
        {
            acjp(_Pc);
        }
    }

    /// <summary>
    /// Hands the pointer held at byte offset 4 to the caller and clears that field, so the object
    /// no longer refers to it; a second call returns null. The field is read before it is
    /// overwritten, and reversing those two steps would lose the pointer. yyb to yyj and yym to yyq
    /// repeat this for their own types.
    /// </summary>
    internal static unsafe std.ue* yxz(std.yx* _This)
    {
        std.ue* _Pc = *(std.ue**) ((byte*) _This + 4);

        *(std.ue**) ((byte*) _This + 4) = null;

        return _Pc;
    }

    /// <summary>
    /// Writes the in_seq pointer into the first pointer-sized field of _This and returns _This.
    /// Only the pointer is stored, not the sequence it points to. yyk and yyl do the same.
    /// </summary>
    internal static unsafe boost.fusion.za* yya(boost.fusion.za* _This, boost.fusion.yf* in_seq)
    {
        *(boost.fusion.yf**) _This = in_seq;

        return _This;
    }

    internal static unsafe std.ctm* yyb(std.cwc* _This)
    {
        std.ctm* _Pc = *(std.ctm**) ((byte*) _This + 4);

        *(std.ctm**) ((byte*) _This + 4) = null;

        return _Pc;
    }

    internal static unsafe std.crj* yyc(std.cwe* _This)
    {
        std.crj* _Pc = *(std.crj**) ((byte*) _This + 4);

        *(std.crj**) ((byte*) _This + 4) = null;

        return _Pc;
    }

    internal static unsafe std.crh* yyd(std.cwg* _This)
    {
        std.crh* _Pc = *(std.crh**) ((byte*) _This + 4);

        *(std.crh**) ((byte*) _This + 4) = null;

        return _Pc;
    }

    internal static unsafe std.crd* yye(std.cwk* _This)
    {
        std.crd* _Pc = *(std.crd**) ((byte*) _This + 4);

        *(std.crd**) ((byte*) _This + 4) = null;

        return _Pc;
    }

    internal static unsafe std.crb* yyf(std.cwm* _This)
    {
        std.crb* _Pc = *(std.crb**) ((byte*) _This + 4);

        *(std.crb**) ((byte*) _This + 4) = null;

        return _Pc;
    }

    internal static unsafe std.csv* yyg(std.cwo* _This)
    {
        std.csv* _Pc = *(std.csv**) ((byte*) _This + 4);

        *(std.csv**) ((byte*) _This + 4) = null;

        return _Pc;
    }

    internal static unsafe std.cqz* yyh(std.cwq* _This)
    {
        std.cqz* _Pc = *(std.cqz**) ((byte*) _This + 4);

        *(std.cqz**) ((byte*) _This + 4) = null;

        return _Pc;
    }

    internal static unsafe std.cqx* yyi(std.cws* _This)
    {
        std.cqx* _Pc = *(std.cqx**) ((byte*) _This + 4);

        *(std.cqx**) ((byte*) _This + 4) = null;

        return _Pc;
    }

    internal static unsafe std.cqv* yyj(std.cwu* _This)
    {
        std.cqv* _Pc = *(std.cqv**) ((byte*) _This + 4);

        *(std.cqv**) ((byte*) _This + 4) = null;

        return _Pc;
    }

    internal static unsafe boost.fusion.dps* yyk(boost.fusion.dps* _This, boost.fusion.dpj* in_seq)
    {
        *(boost.fusion.dpj**) _This = in_seq;

        return _This;
    }

    internal static unsafe boost.fusion.dpt* yyl(boost.fusion.dpt* _This, boost.fusion.dpe* in_seq)
    {
        *(boost.fusion.dpe**) _This = in_seq;

        return _This;
    }

    internal static unsafe std.cqt* yym(std.cww* _This)
    {
        std.cqt* _Pc = *(std.cqt**) ((byte*) _This + 4);

        *(std.cqt**) ((byte*) _This + 4) = null;

        return _Pc;
    }

    internal static unsafe std.cqr* yyn(std.cwy* _This)
    {
        std.cqr* _Pc = *(std.cqr**) ((byte*) _This + 4);

        *(std.cqr**) ((byte*) _This + 4) = null;

        return _Pc;
    }

    internal static unsafe std.ctq* yyo(std.cxa* _This)
    {
        std.ctq* _Pc = *(std.ctq**) ((byte*) _This + 4);

        *(std.ctq**) ((byte*) _This + 4) = null;

        return _Pc;
    }

    internal static unsafe std.uc* yyp(std.ze* _This)
    {
        std.uc* _Pc = *(std.uc**) ((byte*) _This + 4);

        *(std.uc**) ((byte*) _This + 4) = null;

        return _Pc;
    }

    internal static unsafe std.dnp* yyq(std.dpv* _This)
    {
        std.dnp* _Pc = *(std.dnp**) ((byte*) _This + 4);

        *(std.dnp**) ((byte*) _This + 4) = null;

        return _Pc;
    }

    /// <summary>
    /// Writes 1 into the first byte of _This and leaves the remaining bytes untouched. yyt, yyv and
    /// yyx do the same for their types.
    /// </summary>
    internal static unsafe void yyr(boost.detail.axv* _This)
    {
        *(sbyte*) _This = 1;
    }

    /// <summary>
    /// Returns the address 4 bytes past _This without reading the memory there. yyu uses an offset
    /// of 8 bytes, and yyw and yyy use 4.
    /// </summary>
    internal static unsafe void* yys(boost.detail.axv* _This)
    {
        return (byte*) _This + 4;
    }

    internal static unsafe void yyt(boost.detail.axw* _This)
    {
        *(sbyte*) _This = 1;
    }

    internal static unsafe void* yyu(boost.detail.axw* _This)
    {
        return (byte*) _This + 8;
    }

    internal static unsafe void yyv(boost.detail.dpy* _This)
    {
        *(sbyte*) _This = 1;
    }

    internal static unsafe void* yyw(boost.detail.dpy* _This)
    {
        return (byte*) _This + 4;
    }

    internal static unsafe void yyx(boost.detail.dpz* _This)
    {
        *(sbyte*) _This = 1;
    }

    internal static unsafe void* yyy(boost.detail.dpz* _This)
    {
        return (byte*) _This + 4;
    }

    /// <summary>
    /// Stores the args pointer at offset 0 of _This and returns _This. yza and yzb repeat this for
    /// their types.
    /// </summary>
    internal static unsafe boost.accumulators.detail.yg* yyz(boost.accumulators.detail.yg* _This, boost.parameter.aux.yd* args)
    {
        *(boost.parameter.aux.yd**) _This = args;

        return _This;
    }

    internal static unsafe boost.accumulators.detail.dpk* yza(boost.accumulators.detail.dpk* _This, boost.parameter.aux.dpg* args)
    {
        *(boost.parameter.aux.dpg**) _This = args;

        return _This;
    }

    internal static unsafe boost.accumulators.detail.dpf* yzb(boost.accumulators.detail.dpf* _This, boost.parameter.aux.dpc* args)
    {
        *(boost.parameter.aux.dpc**) _This = args;

        return _This;
    }

    internal static unsafe std.avk* yzc(std.avk* _This)
    {
        return _This;
    }

    internal static unsafe boost.ard* yzd(std.avw* _This, uint _Count)
    {
        // Counts above 536870911 go to pso before the size is computed, because that is the
        // largest count whose shifted size fits in 32 bits.
        if (_Count > 536870911U)
        {
            pso();
        }

        uint _Bytes = _Count << 3;
        void* _Ptr;

        // The 4096 boundary is inclusive: exactly 4096 bytes, which is 512 elements here, goes to
        // qtb.
        if (_Bytes >= 4096U)
        {
            _Ptr = qtb(_Bytes);
        }
        else if (_Bytes != 0U)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            // With a _Count of 0, neither qtb nor @new is called and null is returned.
            _Ptr = null;
        }

        return (boost.ard*) _Ptr;
    }

    internal static unsafe std.avw* yze(std.avw* _This)
    {
        return _This;
    }

    internal static unsafe std.avd* yzf(std.avd* _This)
    {
        return _This;
    }

    /// <summary>
    /// Stores the reporter pointer that t points to, not t itself, so later changes to *t are not
    /// seen through _This.
    /// </summary>
    internal static unsafe boost._bi.dko* yzh(boost._bi.dko* _This, tl.reporter** t)
    {
        *(tl.reporter**) _This = *t;

        return _This;
    }

    internal static unsafe tl.strip_config* yzk(std.dog* _This, uint _Count)
    {
        if (_Count > 82595524U)
        {
            pso();
        }

        uint _Bytes = _Count * 52U;
        void* _Ptr;

        if (_Bytes >= 4096U)
        {
            _Ptr = qtb(_Bytes);
        }
        else if (_Bytes != 0U)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }

        return (tl.strip_config*) _Ptr;
    }

    internal static unsafe std.dog* yzl(std.dog* _This)
    {
        return _This;
    }

    internal static unsafe std.dnp* yzm(std.doh* _This, uint _Count)
    {
        if (_Count > 153391689U)
        {
            pso();
        }

        // 28 bytes per element. 153391689 * 28 = 4294967292 is the largest product that fits.
        uint _Bytes = _Count * 28U;
        void* _Ptr;

        if (_Bytes >= 4096U)
        {
            _Ptr = qtb(_Bytes);
        }
        else if (_Bytes != 0U)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }

        return (std.dnp*) _Ptr;
    }

    internal static unsafe std.ux* yzn(std.ux* _This)
    {
        return _This;
    }

    internal static unsafe std.uc* yzo(std.uz* _This, uint _Count)
    {
        if (_Count > 119304647U)
        {
            pso();
        }

        uint _Bytes = _Count * 36U;
        void* _Ptr;

        if (_Bytes >= 4096U)
        {
            _Ptr = qtb(_Bytes);
        }
        else if (_Bytes != 0U)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }

        return (std.uc*) _Ptr;
    }

    /// <summary>
    /// Only reinterprets the pointer type, so the returned address equals _This. yzq does the same.
    /// </summary>
    internal static unsafe std.csd* yzp(std.cof* _This)
    {
        return (std.csd*) _This;
    }

    internal static unsafe std.cse* yzq(std.coc* _This)
    {
        return (std.cse*) _This;
    }

    internal static unsafe std.ctq* yzr(std.csg* _This, uint _Count)
    {
        if (_Count > 134217727U)
        {
            pso();
        }

        uint _Bytes = _Count << 5;
        void* _Ptr;

        if (_Bytes >= 4096U)
        {
            _Ptr = qtb(_Bytes);
        }
        else if (_Bytes != 0U)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }

        return (std.ctq*) _Ptr;
    }

    internal static unsafe std.cqr* yzs(std.csi* _This, uint _Count)
    {
        if (_Count > 178956970U)
        {
            pso();
        }

        // 24 bytes per element. 178956970 * 24 = 4294967280 is the largest product that fits.
        uint _Bytes = _Count * 24U;
        void* _Ptr;

        if (_Bytes >= 4096U)
        {
            _Ptr = qtb(_Bytes);
        }
        else if (_Bytes != 0U)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }

        return (std.cqr*) _Ptr;
    }

    internal static unsafe std.xw* yzt(std.uw* _This, uint _Count)
    {
        if (_Count > 214748364U)
        {
            pso();
        }

        // 20 bytes per element. 214748364 * 20 = 4294967280 is the largest product that fits.
        uint _Bytes = _Count * 20U;
        void* _Ptr;

        if (_Bytes >= 4096U)
        {
            _Ptr = qtb(_Bytes);
        }
        else if (_Bytes != 0U)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }

        return (std.xw*) _Ptr;
    }

    /// <summary>
    /// A strict less-than on the two ints, so equal values give false; _This is not read. The
    /// return value is marshaled as a one-byte bool.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool yzu(std.uu* _This, int* _Left, int* _Right)
    {
        return *_Left < *_Right;
    }

    internal static unsafe std.cqt* yzv(std.csk* _This, uint _Count)
    {
        if (_Count > 53687091U)
        {
            pso();
        }

        // 80 bytes per element. 53687091 * 80 = 4294967280 is the largest product that fits.
        uint _Bytes = _Count * 80U;
        void* _Ptr;

        if (_Bytes >= 4096U)
        {
            _Ptr = qtb(_Bytes);
        }
        else if (_Bytes != 0U)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }

        return (std.cqt*) _Ptr;
    }

    internal static unsafe tl.bbox* yzw(std.don* _This, uint _Count)
    {
        if (_Count > 67108863U)
        {
            pso();
        }

        uint _Bytes = _Count << 6;
        void* _Ptr;

        if (_Bytes >= 4096U)
        {
            _Ptr = qtb(_Bytes);
        }
        else if (_Bytes != 0U)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }

        return (tl.bbox*) _Ptr;
    }

    internal static unsafe std.don* yzx(std.don* _This)
    {
        return _This;
    }

    internal static unsafe std.dov* yzy(std.dov* _This)
    {
        return _This;
    }

    internal static unsafe std.cqv* yzz(std.cso* _This, uint _Count)
    {
        if (_Count > 29826161U)
        {
            pso();
        }

        // 144 bytes per element. 29826161 * 144 = 4294967184 fits. At 29 elements (4176 bytes) the
        // qtb path is taken.
        uint _Bytes = _Count * 144U;
        void* _Ptr;

        if (_Bytes >= 4096U)
        {
            _Ptr = qtb(_Bytes);
        }
        else if (_Bytes != 0U)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }

        return (std.cqv*) _Ptr;
    }
}
