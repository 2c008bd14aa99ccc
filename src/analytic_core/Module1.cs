/*
 * Low-level pointer helpers over fixed-size records and container slots. Most methods return their
 * argument unchanged, assign or swap single pointers, or count and step through ranges of 72-,
 * 232-, 16- and 88-byte records by byte distance. Copy loops copy element by element and return
 * the destination end, while double, int and sbyte ranges are copied in bulk with memmove. Append
 * helpers read the end pointer kept at byte offset 4 of a container, build the new element there
 * and then advance that slot by one element size. Destroy helpers release owned parts and free the
 * object only when bit 0 of _Flags is set.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace analytic_core
{
    internal unsafe partial class Module1
    {
        /// <summary>
        /// Copies only the pointer value held at _Src into _Obj; the object it points to is neither
        /// copied nor shared-counted, so both slots now refer to the same object.
        /// </summary>
        internal static void zyv(std.cqv** _Obj, std.cqv** _Src) { *_Obj = *_Src; }
        /// <summary>
        /// Hands back its argument unchanged with no conversion or check, as do the other one-line
        /// methods here whose body is just a return of the parameter.
        /// </summary>
        internal static std.cqv** zyw(std.cqv** _Arg) { return _Arg; }
        internal static std.cqx** zyx(std.cqx** _Arg) { return _Arg; }
        internal static std.cza* zyy(std.cza* _Arg) { return _Arg; }
        internal static void zza(std.cqx** _Obj, std.cqx** _Src) { *_Obj = *_Src; }
        internal static std.cqx** zzb(std.cqx** _Arg) { return _Arg; }
        internal static std.cqz** zzc(std.cqz** _Arg) { return _Arg; }
        internal static void zze(std.cqz** _Obj, std.cqz** _Src) { *_Obj = *_Src; }
        internal static std.cqz** zzf(std.cqz** _Arg) { return _Arg; }
        internal static std.csv** zzg(std.csv** _Arg) { return _Arg; }
        internal static void zzi(std.csv** _Obj, std.csv** _Src) { *_Obj = *_Src; }
        internal static std.csv** zzj(std.csv** _Arg) { return _Arg; }
        internal static std.crb** zzl(std.crb** _Arg) { return _Arg; }
        internal static void zzn(std.crb** _Obj, std.crb** _Src) { *_Obj = *_Src; }
        internal static std.crb** zzo(std.crb** _Arg) { return _Arg; }
        internal static std.crd** zzp(std.crd** _Arg) { return _Arg; }
        internal static void zzr(std.crd** _Obj, std.crd** _Src) { *_Obj = *_Src; }
        internal static std.crd** zzs(std.crd** _Arg) { return _Arg; }
        internal static std.crh** zzu(std.crh** _Arg) { return _Arg; }
        internal static void zzv(std.crh** _Obj, std.crh** _Src) { *_Obj = *_Src; }
        /// <summary>
        /// Ignores _Obj entirely, so calling it leaves the pointed-to slot untouched.
        /// </summary>
        internal static void zzx(std.cti** _Obj) { }
        internal static std.crj** zzy(std.crj** _Arg) { return _Arg; }
        internal static void aaaa(std.crj** _Obj, std.crj** _Src) { *_Obj = *_Src; }
        internal static std.crj** aaab(std.crj** _Arg) { return _Arg; }
        internal static std.ctm** aaac(std.ctm** _Arg) { return _Arg; }
        internal static std.czj* aaad(std.czj* _Arg) { return _Arg; }
        internal static void aaaf(std.ctm** _Obj, std.ctm** _Src) { *_Obj = *_Src; }
        internal static std.ctm** aaag(std.ctm** _Arg) { return _Arg; }
        /// <summary>
        /// Appends by copy: builds a copy of *_Val with vmc at the end pointer stored at offset 4
        /// of self, then moves that end forward by 88 bytes, one test line. Nothing here checks
        /// capacity, so the caller must have room for one more element. Example: an end at address
        /// 1000 becomes 1088.
        /// </summary>
        internal static void aaah(std.clz* self, tl.testing.line* _Val) { vmc(*(tl.testing.line**)((byte*)self + 4), _Val); *(int*)((byte*)self + 4) += 88; }
        internal static boost.fusion.om* aaai(boost.fusion.om* self, boost.fusion.oi* i) { return self; }
        /// <summary>
        /// Sets the first int of self to 0 and returns self; args is never read.
        /// </summary>
        internal static boost.accumulators.detail.adq* aaak(boost.accumulators.detail.adq* self, boost.parameter.aux.yd* args) { *(int*)self = 0; return self; }
        /// <summary>
        /// Same append pattern as aaah, but the element is 16 bytes and is built with abst.
        /// </summary>
        internal static void aaam(std.azp* self, cv.sc* _Val) { abst(*(cv.sc**)((byte*)self + 4), _Val); *(int*)((byte*)self + 4) += 16; }
        internal static std.ue** aaan(std.ue** _Arg) { return _Arg; }
        internal static std.abq* aaao(std.abq* _Arg) { return _Arg; }
        internal static void aaaq(std.ue** _Obj, std.ue** _Src) { *_Obj = *_Src; }
        internal static std.ue** aaar(std.ue** _Arg) { return _Arg; }
        /// <summary>
        /// Converts the element count to bytes at 8 per double, so 3 doubles give 24 bytes. memmove
        /// allows overlapping ranges. The return value is one past the last byte written, and an
        /// empty range returns _Dest unchanged. _First must not lie after _Last.
        /// </summary>
        internal static double* aaas(double* _First, double* _Last, double* _Dest) { uint _N = (uint)((_Last - _First) * 8U); memmove(_Dest, _First, _N); return (double*)((byte*)_Dest + _N); }
        /// <summary>
        /// Element count from the byte distance at 72 bytes per line: 216 bytes gives 3, and a
        /// partial element is dropped by the integer division.
        /// </summary>
        internal static int aaat(tl.blot.data.line* _First, tl.blot.data.line* _Last) { return (int)(((byte*)_Last - (byte*)_First) / 72); }
        /// <summary>
        /// Steps _Off whole 72-byte lines from _First; a negative _Off steps backwards.
        /// </summary>
        internal static tl.blot.data.line* aaau(tl.blot.data.line* _First, int _Off) { return (tl.blot.data.line*)((byte*)_First + _Off * 72); }
        /// <summary>
        /// Copies [_First, _Last) forward into _Dest by assigning each line with aaeb, and returns
        /// the end of the written destination range. Because the loop runs forward, _Dest must not
        /// start inside the source range, or later source lines would be overwritten before they
        /// are read.
        /// </summary>
        internal static tl.blot.data.line* aaav(tl.blot.data.line* _First, tl.blot.data.line* _Last, tl.blot.data.line* _Dest)
        {
            // Needed because the do-while below runs its body once before testing, so an empty
            // range would otherwise copy one line.
            if (_First != _Last)
            {
                do
                {
                    aaeb(_Dest, _First);
                    // Source and destination advance by the same 72-byte stride, so the i-th
                    // source line lands in the i-th destination slot.
                    _Dest = (tl.blot.data.line*)((byte*)_Dest + 72);
                    _First = (tl.blot.data.line*)((byte*)_First + 72);
                }
                while (_First != _Last);
            }

            // One past the last line written, or the original _Dest when the range was empty.
            return _Dest;
        }

        /// <summary>
        /// Element count for 232-byte spots: a byte distance of 464 gives 2.
        /// </summary>
        internal static int aaaw(tl.arr.data.spot* _First, tl.arr.data.spot* _Last) { return (int)(((byte*)_Last - (byte*)_First) / 232); }
        internal static tl.arr.data.spot* aaax(tl.arr.data.spot* _First, int _Off) { return (tl.arr.data.spot*)((byte*)_First + _Off * 232); }
        /// <summary>
        /// Same forward copy as aaav for 232-byte spots, assigning each one whole with yef; the
        /// same empty-range and overlap rules apply.
        /// </summary>
        internal static tl.arr.data.spot* aaay(tl.arr.data.spot* _First, tl.arr.data.spot* _Last, tl.arr.data.spot* _Dest)
        {
            if (_First != _Last)
            {
                do
                {
                    yef(_Dest, _First);
                    _Dest = (tl.arr.data.spot*)((byte*)_Dest + 232);
                    _First = (tl.arr.data.spot*)((byte*)_First + 232);
                }
                while (_First != _Last);
            }

            return _Dest;
        }

        /// <summary>
        /// Shifting right by 4 divides by the 16-byte element size, so 48 bytes gives 3.
        /// </summary>
        internal static int aaaz(omc.core.qr* _First, omc.core.qr* _Last) { return (int)(((byte*)_Last - (byte*)_First) >> 4); }
        internal static omc.core.qr* aaba(omc.core.qr* _First, int _Off) { return (omc.core.qr*)((byte*)_First + _Off * 16); }
        /// <summary>
        /// Forward copy of 16-byte records through acas, which is plain struct assignment; it
        /// returns the destination end.
        /// </summary>
        internal static omc.core.qr* aabb(omc.core.qr* _First, omc.core.qr* _Last, omc.core.qr* _Dest)
        {
            if (_First != _Last)
            {
                do
                {
                    acas(_Dest, _First);
                    _Dest = (omc.core.qr*)((byte*)_Dest + 16);
                    _First = (omc.core.qr*)((byte*)_First + 16);
                }
                while (_First != _Last);
            }

            return _Dest;
        }

        /// <summary>
        /// Element count at 88 bytes per test line: 264 bytes gives 3.
        /// </summary>
        internal static int aabc(tl.testing.line* _First, tl.testing.line* _Last) { return (int)(((byte*)_Last - (byte*)_First) / 88); }
        internal static tl.testing.line* aabd(tl.testing.line* _First, int _Off) { return (tl.testing.line*)((byte*)_First + _Off * 88); }
        /// <summary>
        /// Forward copy of 88-byte test lines through aaec, which copies field by field rather than
        /// as one block.
        /// </summary>
        internal static tl.testing.line* aabe(tl.testing.line* _First, tl.testing.line* _Last, tl.testing.line* _Dest)
        {
            if (_First != _Last)
            {
                do
                {
                    aaec(_Dest, _First);
                    _Dest = (tl.testing.line*)((byte*)_Dest + 88);
                    _First = (tl.testing.line*)((byte*)_First + 88);
                }
                while (_First != _Last);
            }

            return _Dest;
        }

        /// <summary>
        /// Element count of a range of doubles.
        /// </summary>
        internal static int aabf(double* _First, double* _Last) { return (int)(_Last - _First); }
        internal static double* aabg(double* _Ptr) { return _Ptr; }
        internal static std.dnp** aabh(std.dnp** _Val) { return _Val; }
        internal static std.uc** aabi(std.uc** _Val) { return _Val; }
        internal static std.ctq** aabj(std.ctq** _Val) { return _Val; }
        internal static std.cqr** aabk(std.cqr** _Val) { return _Val; }
        internal static std.xw** aabl(std.xw** _Val) { return _Val; }
        internal static std.xw** aabm(std.xw** _Arg) { return _Arg; }
        internal static std.cqt** aabn(std.cqt** _Val) { return _Val; }
        internal static std.cqv** aabo(std.cqv** _Val) { return _Val; }
        internal static std.cqx** aabp(std.cqx** _Val) { return _Val; }
        internal static std.cqz** aabq(std.cqz** _Val) { return _Val; }
        internal static std.csv** aabr(std.csv** _Val) { return _Val; }
        internal static std.crb** aabs(std.crb** _Val) { return _Val; }
        internal static std.crd** aabt(std.crd** _Val) { return _Val; }
        internal static std.crh** aabu(std.crh** _Val) { return _Val; }
        internal static std.cti** aabv(std.cti** _Val) { return _Val; }
        internal static std.cti** aabw(std.cti** _Arg) { return _Arg; }
        internal static std.crj** aabx(std.crj** _Val) { return _Val; }
        internal static std.ctm** aaby(std.ctm** _Val) { return _Val; }
        internal static std.ue** aabz(std.ue** _Val) { return _Val; }
        internal static int* aaca(int* _Val) { return _Val; }
        /// <summary>
        /// Both the allocator and the pointer are ignored, so nothing is destroyed or released.
        /// </summary>
        internal static void aacb(std.uw* _Al, int* _Ptr) { }
        /// <summary>
        /// Returns the pointer that the iterator slot currently holds, not the slot's own address.
        /// </summary>
        internal static sbyte* aacd(sbyte** _It) { return *_It; }
        internal static boost.ard* aace(boost.ard* _Arg) { return _Arg; }
        /// <summary>
        /// Append pattern with 8-byte elements built by abut; aadf does the same with acye.
        /// </summary>
        internal static void aacf(std.azq* self, boost.ard* _Val) { abut(*(boost.ard**)((byte*)self + 4), _Val); *(int*)((byte*)self + 4) += 8; }
        /// <summary>
        /// Append of a 16-byte record by plain struct assignment through acvy, then an end advance
        /// of 16.
        /// </summary>
        internal static void aacg(std.azv* self, omc.core.qr* _Val) { acvy(*(omc.core.qr**)((byte*)self + 4), _Val); *(int*)((byte*)self + 4) += 16; }
        internal static tl.find_all_strips** aaci(tl.find_all_strips** _Arg) { return _Arg; }
        internal static tl.find_strip_area** aacj(tl.find_strip_area** _Arg) { return _Arg; }
        internal static tl.bbox* aack(tl.bbox* _Arg) { return _Arg; }
        /// <summary>
        /// Append of a 64-byte bbox through abzx; aadg is identical.
        /// </summary>
        internal static void aacl(std.drg* self, tl.bbox* _Val) { abzx(*(tl.bbox**)((byte*)self + 4), _Val); *(int*)((byte*)self + 4) += 64; }
        internal static boost.cnn* aacn(boost.cnn* _Arg) { return _Arg; }
        internal static void aaco(std.czn* self, boost.cnn* _Val) { acyi(*(boost.cnn**)((byte*)self + 4), _Val); *(int*)((byte*)self + 4) += 8; }
        internal static tl.testing.node** aacp(tl.testing.node** _Arg) { return _Arg; }
        internal static boost.cnc* aacq(boost.cnc* _Arg) { return _Arg; }
        internal static void aacr(std.czm* self, boost.cnc* _Val) { abyg(*(boost.cnc**)((byte*)self + 4), _Val); *(int*)((byte*)self + 4) += 8; }
        internal static tl.testing.line* aacs(tl.testing.line* _Arg) { return _Arg; }
        /// <summary>
        /// Move-append: acwh takes over the source's pointer at offset 56 and clears it in the
        /// source before the end advances by 88.
        /// </summary>
        internal static void aact(std.clz* self, tl.testing.line* _Val) { acwh(*(tl.testing.line**)((byte*)self + 4), _Val); *(int*)((byte*)self + 4) += 88; }
        internal static tl.color_mask_functor** aacu(tl.color_mask_functor** _Arg) { return _Arg; }
        internal static cv.ql* aacv(cv.ql* _Arg) { return _Arg; }
        /// <summary>
        /// The element here is 3 bytes wide, so each append moves the end by exactly 3; aadj is
        /// identical.
        /// </summary>
        internal static void aacw(std.aco* self, cv.ql* _Val) { abrl(*(cv.ql**)((byte*)self + 4), _Val); *(int*)((byte*)self + 4) += 3; }
        internal static void aacx(std.azp* self, cv.sc* _Val) { abst(*(cv.sc**)((byte*)self + 4), _Val); *(int*)((byte*)self + 4) += 16; }
        internal static std.wh* aacy(std.wh* _Arg) { return _Arg; }
        internal static void aacz(std.dre* self, cv.qi* _Val) { abrm(*(cv.qi**)((byte*)self + 4), _Val); *(int*)((byte*)self + 4) += 8; }
        /// <summary>
        /// Append with 24-byte elements built through acvp.
        /// </summary>
        internal static void aada(std.cly* self, std.fv* _Val) { acvp(*(std.fv**)((byte*)self + 4), _Val); *(int*)((byte*)self + 4) += 24; }
        internal static cv.Mat* aadb(cv.Mat* _Arg) { return _Arg; }
        /// <summary>
        /// Append with 56-byte elements built through abuj; aadn is identical.
        /// </summary>
        internal static void aadc(std.dcf* self, cv.Mat* _Val) { abuj(*(cv.Mat**)((byte*)self + 4), _Val); *(int*)((byte*)self + 4) += 56; }
        /// <summary>
        /// Byte count is element count times 4, so 5 ints give 20 bytes. Otherwise this behaves
        /// like aaas.
        /// </summary>
        internal static int* aadd(int* _First, int* _Last, int* _Dest) { uint _N = (uint)((_Last - _First) * 4U); memmove(_Dest, _First, _N); return (int*)((byte*)_Dest + _N); }
        internal static void aadf(std.azq* self, boost.ard* _Val) { acye(*(boost.ard**)((byte*)self + 4), _Val); *(int*)((byte*)self + 4) += 8; }
        internal static void aadg(std.drg* self, tl.bbox* _Val) { abzx(*(tl.bbox**)((byte*)self + 4), _Val); *(int*)((byte*)self + 4) += 64; }
        internal static void aadh(std.czn* self, boost.cnn* _Val) { acih(*(boost.cnn**)((byte*)self + 4), _Val); *(int*)((byte*)self + 4) += 8; }
        internal static void aadi(std.czm* self, boost.cnc* _Val) { acyh(*(boost.cnc**)((byte*)self + 4), _Val); *(int*)((byte*)self + 4) += 8; }
        internal static void aadj(std.aco* self, cv.ql* _Val) { abrl(*(cv.ql**)((byte*)self + 4), _Val); *(int*)((byte*)self + 4) += 3; }
        internal static omc.core.image_logger** aadk(omc.core.image_logger** _Arg) { return _Arg; }
        internal static omc.core.logger** aadl(omc.core.logger** _Arg) { return _Arg; }
        internal static void aadm(std.dre* self, cv.qi* _Val) { abrm(*(cv.qi**)((byte*)self + 4), _Val); *(int*)((byte*)self + 4) += 8; }
        internal static void aadn(std.dcf* self, cv.Mat* _Val) { abuj(*(cv.Mat**)((byte*)self + 4), _Val); *(int*)((byte*)self + 4) += 56; }
        /// <summary>
        /// Exchange: reads the new pointer through _New_val reinterpreted as a std.xw slot, stores
        /// it in *_Val and returns the previous value. The caller owns whatever was returned.
        /// </summary>
        internal static std.xw* aadp(std.xw** _Val, void** _New_val) { std.xw* _Old_val = *_Val; *_Val = *(std.xw**)_New_val; return _Old_val; }
        internal static std.cti* aadq(std.cti** _Val, void** _New_val) { std.cti* _Old_val = *_Val; *_Val = *(std.cti**)_New_val; return _Old_val; }
        internal static std.csf* aads(std.csf* _Val) { return _Val; }
        internal static std.ctl* aadt(std.ctl* _Val) { return _Val; }
        internal static void aadv(std.cln* _Left, std.cln* _Right) { }
        internal static tl.grid.line* aadx(tl.grid.line** _It) { return *_It; }
        /// <summary>
        /// Swaps the two pointer slots through a temporary; the pointed-to objects do not move.
        /// </summary>
        internal static void aady(std.fv** _Left, std.fv** _Right) { std.fv* _Tmp = *_Left; *_Left = *_Right; *_Right = _Tmp; }
        /// <summary>
        /// Turns a count of 72-byte lines into bytes. The limit is the largest count whose product
        /// fits in 32 bits: 59652323 * 72 = 4294967256, while 59652324 * 72 would pass 4294967295.
        /// Larger counts go to pso instead.
        /// </summary>
        internal static uint aadz(uint _Count) { if (_Count > 59652323U) pso(); return _Count * 72U; }
        /// <summary>
        /// Tears down self with qdd, then frees its 200 bytes only when bit 0 of _Flags is set. The
        /// returned pointer must not be used after a freeing call.
        /// </summary>
        internal static void* aaea(pugi.xml_document* self, uint _Flags) { qdd(self); if ((_Flags & 1) != 0) delete(self, 200U); return self; }
        /// <summary>
        /// Field-by-field copy of a 72-byte line: the double at 0, two acid copies at 8 and 24, the
        /// int at 40, and yga for the part starting at 44.
        /// </summary>
        internal static tl.blot.data.line* aaeb(tl.blot.data.line* self, tl.blot.data.line* _Src) { *(double*)self = *(double*)_Src; acid((omc.core.aqo*)((byte*)self + 8), (omc.core.aqo*)((byte*)_Src + 8)); acid((omc.core.aqo*)((byte*)self + 24), (omc.core.aqo*)((byte*)_Src + 24)); *(int*)((byte*)self + 40) = *(int*)((byte*)_Src + 40); yga((std.fv*)((byte*)self + 44), (std.fv*)((byte*)_Src + 44)); return self; }
        /// <summary>
        /// Field-by-field copy of an 88-byte test line: seven doubles at offsets 0 to 48, yga for
        /// the part at 56, and the int at 80.
        /// </summary>
        internal static tl.testing.line* aaec(tl.testing.line* self, tl.testing.line* _Src) { *(double*)self = *(double*)_Src; *(double*)((byte*)self + 8) = *(double*)((byte*)_Src + 8); *(double*)((byte*)self + 16) = *(double*)((byte*)_Src + 16); *(double*)((byte*)self + 24) = *(double*)((byte*)_Src + 24); *(double*)((byte*)self + 32) = *(double*)((byte*)_Src + 32); *(double*)((byte*)self + 40) = *(double*)((byte*)_Src + 40); *(double*)((byte*)self + 48) = *(double*)((byte*)_Src + 48); yga((std.fv*)((byte*)self + 56), (std.fv*)((byte*)_Src + 56)); *(int*)((byte*)self + 80) = *(int*)((byte*)_Src + 80); return self; }
        /// <summary>
        /// Forwards to zpk with self viewed as a boost.drd; the f argument is never used.
        /// </summary>
        internal static boost.drc* zpj(boost.drc* self, boost.algorithm.drb* x, boost.algorithm.detail.dkr f) { zpk((boost.drd*)self, x); return self; }
        /// <summary>
        /// The byte at offset 0 is an initialized flag. Only when it is set is the logger at offset
        /// 4 destroyed in place, with flags 0 so it is not freed. The flag is then cleared, so a
        /// second call does nothing.
        /// </summary>
        internal static void aaee(boost.detail.axv* self, omc.core.directory_image_logger* _Ptr) { if (*(byte*)self != 0) { aagb((omc.core.directory_image_logger*)((byte*)self + 4), 0U); *(sbyte*)self = 0; } }
        internal static void aaef(boost.detail.axv* self) { if (*(byte*)self != 0) { aagb((omc.core.directory_image_logger*)((byte*)self + 4), 0U); *(sbyte*)self = 0; } }
        /// <summary>
        /// Marks the holder as empty by clearing the flag byte; the aaej, aaem and aaep methods do
        /// the same for their types.
        /// </summary>
        internal static boost.detail.axv* aaeg(boost.detail.axv* self) { *(sbyte*)self = 0; return self; }
        /// <summary>
        /// Same as aaee, except that the logger sits at offset 8 and is torn down with aagc.
        /// </summary>
        internal static void aaeh(boost.detail.axw* self, omc.core.file_logger* _Ptr) { if (*(byte*)self != 0) { aagc((omc.core.file_logger*)((byte*)self + 8), 0U); *(sbyte*)self = 0; } }
        internal static void aaei(boost.detail.axw* self) { if (*(byte*)self != 0) { aagc((omc.core.file_logger*)((byte*)self + 8), 0U); *(sbyte*)self = 0; } }
        internal static boost.detail.axw* aaej(boost.detail.axw* self) { *(sbyte*)self = 0; return self; }
        /// <summary>
        /// This holder has nothing to tear down, so a set flag is only cleared.
        /// </summary>
        internal static void aaek(boost.detail.dpy* self, omc.core.display_image_logger* _Ptr) { if (*(byte*)self != 0) { *(sbyte*)self = 0; } }
        internal static void aael(boost.detail.dpy* self) { if (*(byte*)self != 0) { *(sbyte*)self = 0; } }
        internal static boost.detail.dpy* aaem(boost.detail.dpy* self) { *(sbyte*)self = 0; return self; }
        internal static void aaen(boost.detail.dpz* self, omc.core.cerr_logger* _Ptr) { if (*(byte*)self != 0) { *(sbyte*)self = 0; } }
        internal static void aaeo(boost.detail.dpz* self) { if (*(byte*)self != 0) { *(sbyte*)self = 0; } }
        internal static boost.detail.dpz* aaep(boost.detail.dpz* self) { *(sbyte*)self = 0; return self; }
        /// <summary>
        /// Stores the pointer x in the first field of self; the int it points to is not copied.
        /// </summary>
        internal static boost.parameter.aux.dsv* aaeq(boost.parameter.aux.dsv* self, int* x) { *(int**)self = x; return self; }
        internal static boost.parameter.aux.aes* aaer(boost.parameter.aux.aes* self, byte* x) { *(byte**)self = x; return self; }
        internal static boost.fusion.dlb* aaes(boost.fusion.dlb* self, boost.fusion.dkv _Tag) { return self; }
        internal static boost.fusion.dle* aaet(boost.fusion.dle* self, boost.fusion.dky _Tag) { return self; }
        internal static boost.fusion.om* aaeu(boost.fusion.om* self, boost.fusion.oi _Tag) { return self; }
        /// <summary>
        /// Returns the double stored at offset 0 of self; the tag argument is ignored.
        /// </summary>
        internal static double aaev(boost.accumulators.impl.aet* self, boost.accumulators.dont_care _Tag) { return *(double*)self; }
        /// <summary>
        /// Each of these forwards to abry with self treated as a boost.detail.sp_counted_base.
        /// </summary>
        internal static void aaex(boost.detail.dsm* self) { abry((boost.detail.sp_counted_base*)self); }
        internal static void aaez(boost.detail.dsn* self) { abry((boost.detail.sp_counted_base*)self); }
        internal static void aafj(boost.detail.aen* self) { abry((boost.detail.sp_counted_base*)self); }
        internal static void aafl(boost.detail.aeo* self) { abry((boost.detail.sp_counted_base*)self); }
        internal static void aafn(boost.detail.aep* self) { abry((boost.detail.sp_counted_base*)self); }
        internal static void aafp(boost.detail.aeq* self) { abry((boost.detail.sp_counted_base*)self); }
        internal static void aafr(boost.detail.aer* self) { abry((boost.detail.sp_counted_base*)self); }
        /// <summary>
        /// When the int at offset 0 of self is nonzero, the search is handed to aagf. Otherwise the
        /// result becomes the empty range that starts and ends at End.
        /// </summary>
        internal static boost.bfv* aafs(boost.algorithm.detail.dri* self, boost.bfv* _Result, std.te Begin, std.te End) { if (*(int*)self != 0) { aagf((boost.dry*)self, _Result, Begin, End); return _Result; } acnl(_Result, End, End); return _Result; }
        /// <summary>
        /// Both stores hit offset 4, so the zero is immediately replaced by the pointer that yzt
        /// returns for the allocator held at offset 0 with a count of 1.
        /// </summary>
        internal static void aaft(std.acx* self) { *(int*)((byte*)self + 4) = 0; *(void**)((byte*)self + 4) = yzt(*(std.uw**)self, 1U); }
        /// <summary>
        /// Saves the allocator at offset 0 and clears offset 4; aaft later fills offset 4.
        /// </summary>
        internal static std.acx* aafu(std.acx* self, std.uw* _Al_) { *(std.uw**)self = _Al_; *(int*)((byte*)self + 4) = 0; return self; }
        /// <summary>
        /// Same as aaft, but allocates through zaj with the allocator stored at offset 0.
        /// </summary>
        internal static void aafv(std.czt* self) { *(int*)((byte*)self + 4) = 0; *(void**)((byte*)self + 4) = zaj(*(std.ctj**)self, 1U); }
        internal static std.czt* aafw(std.czt* self, std.ctj* _Al_) { *(std.ctj**)self = _Al_; *(int*)((byte*)self + 4) = 0; return self; }
        internal static void aafx(boost.detail.axv* self) { if (*(byte*)self != 0) { aagb((omc.core.directory_image_logger*)((byte*)self + 4), 0U); *(sbyte*)self = 0; } }
        internal static void aafy(boost.detail.axw* self) { if (*(byte*)self != 0) { aagc((omc.core.file_logger*)((byte*)self + 8), 0U); *(sbyte*)self = 0; } }
        internal static void aafz(boost.detail.dpy* self) { if (*(byte*)self != 0) { *(sbyte*)self = 0; } }
        internal static void aaga(boost.detail.dpz* self) { if (*(byte*)self != 0) { *(sbyte*)self = 0; } }
        /// <summary>
        /// Works on the stream part at offset 112: it calls tbv on it and then abrh, and frees the
        /// whole 184-byte object only when bit 0 of _Flags is set.
        /// </summary>
        internal static void* aagc(omc.core.file_logger* self, uint _Flags) { std.qa* _Stream = (std.qa*)((byte*)self + 112); tbv(_Stream); abrh((std.hd*)_Stream); if ((_Flags & 1) != 0) delete(self, 184U); return self; }
        /// <summary>
        /// The same stream teardown as aagc but without freeing, for a logger whose storage is
        /// owned elsewhere.
        /// </summary>
        internal static void aage(omc.core.file_logger* self) { std.qa* _Stream = (std.qa*)((byte*)self + 112); tbv(_Stream); abrh((std.hd*)_Stream); }
        /// <summary>
        /// Zeroes the first int before aalm runs, so aalm starts from a cleared state; _Tag is
        /// unused.
        /// </summary>
        internal static boost.cop* aagg(boost.cop* self, boost._bi.dks f, int _Tag) { *(int*)self = 0; aalm(self, f); return self; }
        internal static void aagh(std.fv** _Left, std.fv** _Right) { std.fv* _Tmp = *_Left; *_Left = *_Right; *_Right = _Tmp; }
        internal static std._Facet_base** aagi(std._Facet_base** _Arg) { return _Arg; }
        /// <summary>
        /// Returns the address 16 bytes into acc; aagt does the same at 16 and aagx at 176.
        /// </summary>
        internal static boost.accumulators.detail.aea* aagk(boost.accumulators.rx* acc) { return (boost.accumulators.detail.aea*)((byte*)acc + 16); }
        /// <summary>
        /// Stores a0 in the first slot of _Result; self is not read.
        /// </summary>
        internal static boost.parameter.aux.aev* aagl(boost.parameter.yc* self, boost.parameter.aux.aev* _Result, boost.accumulators.rx* a0) { *(boost.accumulators.rx**)_Result = a0; return _Result; }
        internal static boost.accumulators.dont_care* aagm(boost.accumulators.dont_care* self, boost.parameter.aux.aev* _Tag) { return self; }
        internal static std.cti** aagn(std.cti** _Arg) { return _Arg; }
        internal static void aagp(std.cti** _Obj, std.cti** _Src) { *_Obj = *_Src; }
        internal static std.cti** aagq(std.cti** _Arg) { return _Arg; }
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool aagr(std.abf* self, int* _Left, int* _Right) { return *_Left < *_Right; }
        internal static boost.accumulators.detail.bfp* aagt(boost.accumulators.dnh* acc) { return (boost.accumulators.detail.bfp*)((byte*)acc + 16); }
        internal static boost.parameter.aux.dsw* aagu(boost.parameter.yc* self, boost.parameter.aux.dsw* _Result, boost.accumulators.dnh* a0) { *(boost.accumulators.dnh**)_Result = a0; return _Result; }
        internal static boost.accumulators.dont_care* aagv(boost.accumulators.dont_care* self, boost.parameter.aux.dsw* _Tag) { return self; }
        internal static boost.accumulators.detail.dsf* aagx(boost.accumulators.dna* acc) { return (boost.accumulators.detail.dsf*)((byte*)acc + 176); }
        internal static boost.parameter.aux.dsx* aagy(boost.parameter.yc* self, boost.parameter.aux.dsx* _Result, boost.accumulators.dna* a0) { *(boost.accumulators.dna**)_Result = a0; return _Result; }
        /// <summary>
        /// The result comes wholly from aapk applied to args; self is not read.
        /// </summary>
        internal static double aagz(boost.accumulators.impl.dsz* self, boost.parameter.aux.dsx* args) { return aapk(args, default); }
        internal static std.xw** aaha(std.xw** _Arg) { return _Arg; }
        /// <summary>
        /// Copies one int into *_Ptr; the allocator is not used.
        /// </summary>
        internal static void aahb(std.uw* _Al, int* _Ptr, int* _Src) { *_Ptr = *_Src; }
        internal static void aahc(std.xw** _Obj, std.xw** _Src) { *_Obj = *_Src; }
        internal static std.xw** aahd(std.xw** _Arg) { return _Arg; }
        /// <summary>
        /// Byte count of the range, since each sbyte is one byte.
        /// </summary>
        internal static int aahe(sbyte* _First, sbyte* _Last) { return (int)(_Last - _First); }
        /// <summary>
        /// Copies the bytes with memmove and returns one past the last byte written, or _Dest for
        /// an empty range.
        /// </summary>
        internal static sbyte* aahf(sbyte* _First, sbyte* _Last, sbyte* _Dest) { uint _N = (uint)(_Last - _First); memmove(_Dest, _First, _N); return (sbyte*)((byte*)_Dest + _N); }
        internal static void aahg(sbyte** _It, sbyte** _UIt) { *_It = *_UIt; }
        /// <summary>
        /// Gives 0 for any range; the argument is not examined.
        /// </summary>
        internal static int aahh(std.fv* _Range) { return 0; }
        internal static boost.bfv* aahi(boost.bfv* self, std.fv* r, int _Tag) { acob(self, r); return self; }
        /// <summary>
        /// Initializes self through acld; _Val1 is never read.
        /// </summary>
        internal static std.clq* aahk(std.clq* self, std._One_then_variadic_args_t _Tag, std.cln* _Val1) { acld((std.clr*)self); return self; }
        /// <summary>
        /// Empty body: destroying this range releases nothing.
        /// </summary>
        internal static void aahl(boost.drc* _First, boost.drc* _Last) { }
        internal static tl.arr.data.spot* aahm(tl.arr.data.spot* _Arg) { return _Arg; }
        internal static void aahn(std.cfj* _Al, tl.arr.data.spot* _Ptr, tl.arr.data.spot* _Src) { tjs(_Ptr, _Src); }
        internal static omc.core.qr* aaho(omc.core.qr* _Arg) { return _Arg; }
        /// <summary>
        /// Copies the 16-byte record by casting both pointers to cv.sc and reusing abst.
        /// </summary>
        internal static void aahp(std.avd* _Al, omc.core.qr* _Ptr, omc.core.qr* _Src) { abst((cv.sc*)_Ptr, (cv.sc*)_Src); }
        internal static std.dnp** aahq(std.dnp** _Arg) { return _Arg; }
        internal static std.uc** aahr(std.uc** _Arg) { return _Arg; }
        internal static std.ctq** aahs(std.ctq** _Arg) { return _Arg; }
        internal static std.cqr** aaht(std.cqr** _Arg) { return _Arg; }
        internal static boost.fusion.dlh* aahu(boost.fusion.dlh* self, boost.fusion.dlb* i) { return self; }
        internal static boost.fusion.dsb* aahv(boost.fusion.dsb* self, boost.parameter.aux.dpc* args, boost.fusion.dlh* f, boost.fusion.dqw* l) { return self; }
        /// <summary>
        /// Hands construction to aamj with self viewed as a boost.accumulators.impl.dte.
        /// </summary>
        internal static boost.accumulators.detail.dsa* aahw(boost.accumulators.detail.dsa* self, boost.parameter.aux.dpc* args) { aamj((boost.accumulators.impl.dte*)self, args); return self; }
        internal static boost.accumulators.dont_care* aahx(boost.accumulators.dont_care* self, boost.parameter.aux.dpc* _Tag) { return self; }
        internal static boost.fusion.dlk* aahz(boost.fusion.dlk* self, boost.fusion.dle* i) { return self; }
        /// <summary>
        /// Starts the stored double at 0.0; args is ignored.
        /// </summary>
        internal static boost.accumulators.detail.dsc* aaib(boost.accumulators.detail.dsc* self, boost.parameter.aux.dpg* args) { *(double*)self = 0.00; return self; }
        internal static boost.accumulators.dont_care* aaic(boost.accumulators.dont_care* self, boost.parameter.aux.dpg* _Tag) { return self; }
        internal static std.cqv** aaie(std.cqv** _Arg) { return _Arg; }
        /// <summary>
        /// A test line is seven doubles at 0, the string at 56 and the int at 80. The copy gets its
        /// own string; the move takes the source's and leaves the source empty.
        /// </summary>
        internal static void vmc(tl.testing.line* _At, tl.testing.line* _Src) { *_At = *_Src; acvp((std.fv*)((byte*)_At + 56), (std.fv*)((byte*)_Src + 56)); }
        /// <summary>
        /// The whole-record copy has to come first: clearing the source fields before it would copy
        /// a null pointer into _At.
        /// </summary>
        internal static void acwh(tl.testing.line* _At, tl.testing.line* _Src) { *_At = *_Src; *(sbyte**)((byte*)_Src + 56) = null; *(uint*)((byte*)_Src + 72) = 0U; }
        /// <summary>
        /// Frees only the block whose pointer is stored at offset 56; the line itself and its other
        /// fields are left as they are.
        /// </summary>
        internal static void abxi(tl.testing.line* self) { delete(*(void**)((byte*)self + 56), 0U); }
        /// <summary>
        /// Whole-struct assignment, as are the four one-line copies after it.
        /// </summary>
        internal static void acid(omc.core.aqo* self, omc.core.aqo* _Right) { *self = *_Right; }
        internal static void acas(omc.core.qr* self, omc.core.qr* _Right) { *self = *_Right; }
        internal static void acvy(omc.core.qr* _At, omc.core.qr* _Src) { *_At = *_Src; }
        internal static void abzx(tl.bbox* _At, tl.bbox* _Src) { *_At = *_Src; }
        internal static void yef(tl.arr.data.spot* self, tl.arr.data.spot* _Right) { *self = *_Right; }
        internal static void tjs(tl.arr.data.spot* _At, tl.arr.data.spot* _Src) { *_At = *_Src; }
        /// <summary>
        /// Nothing of a spot's members is known, so only bit 0 of _Flags matters: it frees the spot.
        /// </summary>
        internal static void* tjp(tl.arr.data.spot* self, uint _Flags) { if ((_Flags & 1) != 0) delete(self, 232U); return self; }
        /// <summary>
        /// Nothing of a strip config's members is known, so it releases nothing.
        /// </summary>
        internal static void acer(tl.strip_config* self) { }
        /// <summary>
        /// Frees self only when bit 0 of _Flags is set. The holders above pass 0, so through them
        /// this only ends the logger's lifetime in place.
        /// </summary>
        internal static void* aagb(omc.core.directory_image_logger* self, uint _Flags) { if ((_Flags & 1) != 0) delete(self, 0U); return self; }
    }
}
