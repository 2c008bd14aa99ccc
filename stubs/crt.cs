// Stand-in for the C runtime the native code links against: raw memory moves, the allocator
// pair and the allocators' size guard, done for real over NativeMemory.
using System;
using System.Runtime.InteropServices;

namespace analytic_core
{
    internal unsafe partial class Module1
    {
        internal static void* memmove(void* _Dst, void* _Src, uint _Size) { Buffer.MemoryCopy(_Src, _Dst, _Size, _Size); return _Dst; }
        internal static void* @new(uint _Size) { return NativeMemory.Alloc(_Size); }
        /// <summary>
        /// Frees what @new gave; _Size is not needed. A null pointer is allowed.
        /// </summary>
        internal static void delete(void* _Ptr, uint _Size) { NativeMemory.Free(_Ptr); }
        /// <summary>
        /// The allocators take this path from 4096 bytes on. The block is 32-byte aligned and is
        /// freed with NativeMemory.AlignedFree.
        /// </summary>
        internal static void* qtb(uint _Size) { return NativeMemory.AlignedAlloc(_Size, 32); }
        internal static void pso() { throw new OutOfMemoryException("bad array new length"); }
    }
}
