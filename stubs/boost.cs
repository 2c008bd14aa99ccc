// Stand-in for the Boost libraries: their types as native value types of the sizes that the code
// shows, and the members that the code calls, written from what their callers need.
// shared pointers (boost.ard, cnn, cnc, 8 bytes): the count block's pointer at +4, the word at 0 is
// not used. A count block starts with its use count and is freed with its last use.
// function objects (boost.dry, boost.cop): at 0 a function pointer, 0 while empty.
using System.Runtime.InteropServices;

namespace analytic_core
{
    internal unsafe partial class Module1
    {
        internal static void acjp(boost.detail.bah* _This) { if (--*(int*)_This == 0) delete(_This, 0U); }
        internal static void abqt(boost.detail.shared_count* _This) { yxy((std.yz*)_This); }
        internal static void abxv(boost.cnn* _This) { abqt((boost.detail.shared_count*)((byte*)_This + 4)); }
        internal static void abxj(boost.cnc* _This) { abqt((boost.detail.shared_count*)((byte*)_This + 4)); }
        /// <summary>
        /// A copy adds a use to the block (an empty source stays empty); a move takes the block and
        /// clears the source.
        /// </summary>
        internal static void abut(boost.ard* _At, boost.ard* _Src) { int* _Pc = *(int**)((byte*)_Src + 4); if (_Pc != null) ++*_Pc; *(int**)((byte*)_At + 4) = _Pc; }
        internal static void acyi(boost.cnn* _At, boost.cnn* _Src) { abut((boost.ard*)_At, (boost.ard*)_Src); }
        internal static void abyg(boost.cnc* _At, boost.cnc* _Src) { abut((boost.ard*)_At, (boost.ard*)_Src); }
        internal static void acye(boost.ard* _At, boost.ard* _Src) { *(void**)((byte*)_At + 4) = *(void**)((byte*)_Src + 4); *(void**)((byte*)_Src + 4) = null; }
        internal static void acih(boost.cnn* _At, boost.cnn* _Src) { acye((boost.ard*)_At, (boost.ard*)_Src); }
        internal static void acyh(boost.cnc* _At, boost.cnc* _Src) { acye((boost.ard*)_At, (boost.ard*)_Src); }
        internal static void abry(boost.detail.sp_counted_base* _This) { }
        internal static void abqr(boost.detail.axv* _Pc) { delete(_Pc, 0U); }
        /// <summary>
        /// The exception drops its reference to the counted error-info block held at 0.
        /// </summary>
        internal static void acki(boost.exception_detail.axk* _This) { yxy((std.yz*)_This); }
        internal static void abrw(boost.exception_detail.clone_base* _This) { }
        /// <summary>
        /// Calls the function pointer at 0, which writes its match into _Result.
        /// </summary>
        internal static void aagf(boost.dry* _This, boost.bfv* _Result, std.te _Begin, std.te _End) { ((delegate*<boost.dry*, boost.bfv*, std.te, std.te, void>)*(void**)_This)(_This, _Result, _Begin, _End); }
        /// <summary>
        /// Stores the bound call after the 8-byte first word and points the first word at it.
        /// </summary>
        internal static void aalm(boost.cop* _This, boost._bi.dks _F) { *(boost._bi.dks*)((byte*)_This + 8) = _F; *(void**)_This = (byte*)_This + 8; }
        internal static void zpk(boost.drd* _This, boost.algorithm.drb* _X) { *(boost.algorithm.drb**)_This = _X; }
        internal static void aamj(boost.accumulators.impl.dte* _This, boost.parameter.aux.dpc* _Args) { aaib((boost.accumulators.detail.dsc*)_This, (boost.parameter.aux.dpg*)_Args); }
        /// <summary>
        /// Reads the feature that aagx locates in the set that aagy bound into _Args.
        /// </summary>
        internal static double aapk(boost.parameter.aux.dsx* _Args, boost.mpl.oh _Key) { return aaev((boost.accumulators.impl.aet*)aagx(*(boost.accumulators.dna**)_Args), default); }
    }
}

namespace boost
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ard { }
    internal struct bfv { internal std.te _Begin; internal std.te _End; }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct cnc { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct cnn { }
    internal struct cop { }
    internal struct drc { }
    internal struct drd { }
    internal struct dry { }
}

namespace boost._bi
{
    internal struct dko { }
    internal struct dks { }
}

namespace boost.accumulators
{
    internal struct dna { }
    internal struct dnh { }
    internal struct dont_care { }
    internal struct rx { }
}

namespace boost.accumulators.detail
{
    internal struct adq { }
    internal struct aea { }
    internal struct bfp { }
    internal struct dpf { }
    internal struct dpk { }
    internal struct dsa { }
    internal struct dsc { }
    internal struct dsf { }
    internal struct yg { }
}

namespace boost.accumulators.impl
{
    internal struct aet { }
    internal struct dsz { }
    internal struct dte { }
}

namespace boost.algorithm
{
    internal struct drb { }
    internal struct is_iequal { }
}

namespace boost.algorithm.detail
{
    internal struct ddw { }
    internal struct dkr { }
    internal struct dri { }
}

namespace boost.detail
{
    internal struct aen { }
    internal struct aeo { }
    internal struct aep { }
    internal struct aeq { }
    internal struct aer { }
    internal struct axv { }
    internal struct axw { }
    internal struct bah { }
    internal struct dpy { }
    internal struct dpz { }
    internal struct dsm { }
    internal struct dsn { }
    internal struct shared_count { }
    internal struct sp_counted_base { }
}

namespace boost.exception_detail
{
    internal struct axk { }
    internal struct clone_base { }
    internal struct error_info_base { }
}

namespace boost.fusion
{
    internal struct dkv { }
    internal struct dky { }
    internal struct dlb { }
    internal struct dle { }
    internal struct dlh { }
    internal struct dlk { }
    internal struct dpe { }
    internal struct dpj { }
    internal struct dps { }
    internal struct dpt { }
    internal struct dqw { }
    internal struct dsb { }
    internal struct oi { }
    internal struct om { }
    internal struct yf { }
    internal struct za { }
}

namespace boost.mpl
{
    internal struct oh { }
}

namespace boost.parameter
{
    internal struct yc { }
}

namespace boost.parameter.aux
{
    internal struct aes { }
    internal struct aev { }
    internal struct dpc { }
    internal struct dpg { }
    internal struct dsv { }
    internal struct dsw { }
    internal struct dsx { }
    internal struct yd { }
}
