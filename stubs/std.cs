// Stand-in for the C++ standard library: its types as native value types of the sizes that the code
// shows, and the members that the code calls, written from what their callers need.
// string (std.fv, 24 bytes): at 0 a NUL-terminated heap copy of the characters (null when empty),
// the length as uint at 16. locale: a pointer to a block whose first int counts its references.
// output file stream (std.qa): at 0 a GCHandle (as IntPtr) of an open Stream, opened by its owner.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace analytic_core
{
    internal unsafe partial class Module1
    {
        /// <summary>
        /// An empty source leaves a null character pointer here, unlike std::string, whose data()
        /// and c_str() never return null even when the string is empty.
        /// </summary>
        internal static void acvp(std.fv* _At, std.fv* _Src) { uint _Size = *(uint*)((byte*)_Src + 16); sbyte* _Ptr = null; if (_Size != 0U) { _Ptr = (sbyte*)memmove(@new(_Size + 1U), *(sbyte**)_Src, _Size); _Ptr[_Size] = 0; } *(sbyte**)_At = _Ptr; *(uint*)((byte*)_At + 16) = _Size; }
        /// <summary>
        /// The new copy is made before the old one is freed, so assigning a string to itself works.
        /// </summary>
        internal static void yga(std.fv* _Left, std.fv* _Right) { void* _Old = *(void**)_Left; acvp(_Left, _Right); delete(_Old, 0U); }
        internal static void acob(boost.bfv* _Range, std.fv* _Str) { sbyte* _First = *(sbyte**)_Str; _Range->_Begin._Ptr = _First; _Range->_End._Ptr = _First + *(uint*)((byte*)_Str + 16); }
        internal static void acnl(boost.bfv* _Range, std.te _Begin, std.te _End) { _Range->_Begin = _Begin; _Range->_End = _End; }
        /// <summary>
        /// The container value constructors: each leaves the container empty.
        /// </summary>
        internal static void acmf(std.dnq* _Val) { *_Val = default; }
        internal static void acmg(std.ud* _Val) { *_Val = default; }
        internal static void acmh(std.csf* _Val) { *_Val = default; }
        internal static void acmi(std.cqs* _Val) { *_Val = default; }
        internal static void acmj(std.uv* _Val) { *_Val = default; }
        internal static void acmk(std.cqu* _Val) { *_Val = default; }
        internal static void acmm(std.cqw* _Val) { *_Val = default; }
        internal static void acmn(std.cqy* _Val) { *_Val = default; }
        internal static void acmo(std.cra* _Val) { *_Val = default; }
        internal static void acmp(std.csu* _Val) { *_Val = default; }
        internal static void acmq(std.crc* _Val) { *_Val = default; }
        internal static void acmr(std.cre* _Val) { *_Val = default; }
        internal static void acms(std.cri* _Val) { *_Val = default; }
        internal static void acmt(std.cth* _Val) { *_Val = default; }
        internal static void acmu(std.crk* _Val) { *_Val = default; }
        internal static void acmv(std.ctl* _Val) { *_Val = default; }
        internal static void acmw(std.uf* _Val) { *_Val = default; }
        internal static void ackm(std.axb* _Val) { *_Val = default; }
        internal static void acld(std.clr* _Val) { *_Val = default; }
        /// <summary>
        /// The right block gains a reference before the left one loses its own, so self-assignment
        /// keeps the block.
        /// </summary>
        internal static void ptx(std.locale* _Left, std.locale* _Right) { int* _Blk = *(int**)_Right; ++*_Blk; abug(_Left); *(int**)_Left = _Blk; }
        internal static void abug(std.locale* _This) { acjp(*(boost.detail.bah**)_This); }
        /// <summary>
        /// Closes the stream, which flushes what was written, and clears the handle. A stream that
        /// is not open is left alone.
        /// </summary>
        internal static void tbv(std.qa* _This) { IntPtr _Handle = *(IntPtr*)_This; if (_Handle != IntPtr.Zero) { GCHandle _Stream = GCHandle.FromIntPtr(_Handle); ((Stream)_Stream.Target).Dispose(); _Stream.Free(); *(IntPtr*)_This = IntPtr.Zero; } }
        internal static void abrh(std.hd* _This) { }
        /// <summary>
        /// Tree nodes of the same 20-byte size as yzt's.
        /// </summary>
        internal static std.cti* zaj(std.ctj* _Al, uint _Count) { return (std.cti*)yzt((std.uw*)_Al, _Count); }
        internal static void abwp(std.sp* _This) { delete(*(void**)_This, 0U); }
    }
}

namespace std
{
    /// <summary>
    /// A struct below that has no Size attribute is empty in this stub, and an empty C# struct
    /// measures one byte, while the library types that hold members are larger. Only the types
    /// given a Size here carry a native size.
    /// </summary>
    internal struct _Facet_base { }
    internal struct _One_then_variadic_args_t { }
    internal struct _Zero_then_variadic_args_t { }
    internal struct aah { }
    internal struct abf { }
    internal struct abq { }
    internal struct aco { }
    internal struct acx { }
    internal struct avd { }
    internal struct avf { }
    internal struct avk { }
    internal struct avw { }
    internal struct awa { }
    internal struct axb { }
    internal struct azp { }
    internal struct azq { }
    internal struct azv { }
    internal struct cfj { }
    internal struct cll { }
    internal struct clm { }
    internal struct cln { }
    internal struct clq { }
    internal struct clr { }
    internal struct cly { }
    internal struct clz { }
    internal struct coc { }
    internal struct cod { }
    internal struct cof { }
    internal struct coh { }
    internal struct col { }
    internal struct cpa { }
    internal struct cpc { }
    internal struct cpg { }
    internal struct cpi { }
    internal struct cpk { }
    internal struct cpm { }
    internal struct cps { }
    internal struct cqe { }
    internal struct cqg { }
    internal struct cqi { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct cqr { }
    internal struct cqs { }
    [StructLayout(LayoutKind.Sequential, Size = 80)] internal struct cqt { }
    internal struct cqu { }
    [StructLayout(LayoutKind.Sequential, Size = 144)] internal struct cqv { }
    internal struct cqw { }
    internal struct cqx { }
    internal struct cqy { }
    internal struct cqz { }
    internal struct cra { }
    internal struct crb { }
    internal struct crc { }
    internal struct crd { }
    internal struct cre { }
    internal struct crg { }
    internal struct crh { }
    internal struct cri { }
    internal struct crj { }
    internal struct crk { }
    internal struct csd { }
    internal struct cse { }
    internal struct csf { }
    internal struct csg { }
    internal struct csi { }
    internal struct csk { }
    internal struct cso { }
    internal struct csp { }
    internal struct cst { }
    internal struct csu { }
    internal struct csv { }
    internal struct csw { }
    internal struct csz { }
    internal struct ctc { }
    internal struct ctf { }
    internal struct cth { }
    internal struct cti { }
    internal struct ctj { }
    internal struct ctl { }
    internal struct ctm { }
    internal struct cto { }
    internal struct ctp { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct ctq { }
    internal struct cul { }
    internal struct cum { }
    internal struct cun { }
    internal struct cuo { }
    internal struct cvm { }
    internal struct cvn { }
    internal struct cvo { }
    internal struct cvp { }
    internal struct cvq { }
    internal struct cvr { }
    internal struct cvt { }
    internal struct cvu { }
    internal struct cvv { }
    internal struct cwc { }
    internal struct cwe { }
    internal struct cwg { }
    internal struct cwk { }
    internal struct cwm { }
    internal struct cwo { }
    internal struct cwq { }
    internal struct cws { }
    internal struct cwu { }
    internal struct cww { }
    internal struct cwy { }
    internal struct cxa { }
    internal struct cza { }
    internal struct czj { }
    internal struct czl { }
    internal struct czm { }
    internal struct czn { }
    internal struct czt { }
    internal struct dcf { }
    internal struct dmm { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct dnp { }
    internal struct dnq { }
    internal struct dog { }
    internal struct doh { }
    internal struct don { }
    internal struct doo { }
    internal struct dov { }
    internal struct dpo { }
    internal struct dpv { }
    internal struct dre { }
    internal struct drg { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct fv { }
    internal struct hd { }
    internal struct hm { }
    internal struct ig { }
    internal struct locale { }
    internal struct qa { }
    internal struct rj { }
    internal struct rq { }
    internal struct rr { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct sp { }
    internal struct sx { }
    internal unsafe struct te { internal sbyte* _Ptr; }
    internal struct th { }
    internal struct ti { }
    [StructLayout(LayoutKind.Sequential, Size = 36)] internal struct uc { }
    internal struct ud { }
    internal struct ue { }
    internal struct uf { }
    internal struct uu { }
    internal struct uv { }
    internal struct uw { }
    internal struct ux { }
    internal struct uz { }
    internal struct ve { }
    internal struct vf { }
    internal struct vi { }
    internal struct vj { }
    internal struct wh { }
    internal struct wi { }
    internal struct wj { }
    internal struct wv { }
    internal struct ww { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct xw { }
    internal struct ym { }
    internal struct yx { }
    internal struct yz { }
    internal struct ze { }
}
