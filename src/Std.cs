using System.Runtime.InteropServices;

// The std types that Module.cs works on, laid out as the 32-bit code reads them: pointers and
// the iterators that hold them are 4 bytes, so these layouts hold only in a 32-bit process.
namespace std
{
    /// <summary>
    /// Narrow string, 28 bytes: 4 bytes of allocator, the 16-byte _Bx (the text inline while
    /// _Myres is below 16, else the heap pointer _Bx._Ptr), then _Mysize and _Myres.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 28)]
    internal unsafe struct d
    {
        [FieldOffset(4)]
        public _Bxty _Bx;

        [FieldOffset(20)]
        public int _Mysize;

        [FieldOffset(24)]
        public int _Myres;

        public struct const_iterator
        {
            public sbyte* _Ptr;
        }
    }

    [StructLayout(LayoutKind.Explicit, Size = 16)]
    internal struct _Bxty
    {
        [FieldOffset(0)]
        public nint _Ptr;
    }

    /// <summary>
    /// Wide string: the same layout as d, with 8 UTF-16 chars inline (text on the heap from a
    /// _Myres of 8).
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 28)]
    internal unsafe struct q
    {
        [FieldOffset(4)]
        public _Bxty _Bx;

        [FieldOffset(20)]
        public int _Mysize;

        [FieldOffset(24)]
        public int _Myres;

        public struct const_iterator
        {
            public ushort* _Ptr;
        }
    }

    /// <summary>
    /// Byte vector, 16 bytes: 4 bytes of allocator, then _Myfirst, _Mylast and _Myend.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 16)]
    internal unsafe struct ae
    {
        [FieldOffset(4)]
        public byte* _Myfirst;

        [FieldOffset(8)]
        public byte* _Mylast;

        [FieldOffset(12)]
        public byte* _Myend;

        public struct iterator
        {
            public byte* _Ptr;
        }

        public struct const_iterator
        {
            public byte* _Ptr;
        }
    }

    /// <summary>
    /// Vector of narrow strings (28-byte elements), typed by the pointer type the code uses.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 16)]
    internal unsafe struct u
    {
        [FieldOffset(4)]
        public logic_error* _Myfirst;

        [FieldOffset(8)]
        public logic_error* _Mylast;

        [FieldOffset(12)]
        public logic_error* _Myend;

        public struct iterator
        {
            public logic_error* _Ptr;
        }

        public struct const_iterator
        {
            public logic_error* _Ptr;
        }
    }

    /// <summary>
    /// Vector of uint.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 16)]
    internal unsafe struct cd
    {
        [FieldOffset(4)]
        public uint* _Myfirst;

        [FieldOffset(8)]
        public uint* _Mylast;

        [FieldOffset(12)]
        public uint* _Myend;

        public struct iterator
        {
            public uint* _Ptr;
        }

        public struct const_iterator
        {
            public uint* _Ptr;
        }
    }

    /// <summary>
    /// 12 bytes of exception, then the message string that mk reads.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct logic_error
    {
    }

    internal unsafe struct locale
    {
        public void* _Ptr;
    }

    internal unsafe struct _Timevec
    {
        public void* _Timeptr;
    }

    internal struct _Lockit
    {
    }

    internal struct _String_base
    {
    }

    // Allocators, and the tags that pick an algorithm's overload.
    internal struct at { }
    internal struct az { }
    internal struct ba { }
    internal struct bb { }
    internal struct bc { }
    internal struct bd { }
    internal struct bf { }
    internal struct bu { }
    internal struct c { }
    internal struct ce { }
    internal struct cf { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct input_iterator_tag { }
    internal struct forward_iterator_tag { }
    internal struct random_access_iterator_tag { }
}
