/*
 * Tests the Module routines for std.ae byte vectors, std.u vectors of std.d, and std.cd uint
 * vectors, along with the debug output flags and std.locale copies. Tests read elements straight
 * from _Myfirst. Several tests set _Mylast themselves from the pointer a Module call returns, so
 * that field must match the element count that the later asserts expect.
 */
using Xunit;

public unsafe class VectorTests
{
    /// <summary>
    /// Copies Module.ng(v) bytes from _Myfirst so that Assert.Equal can compare whole arrays.
    /// </summary>
    private static byte[] Bytes(std.ae* v)
    {
        byte[] _Result = new byte[Module.ng(v)];
        for (int i = 0; i < _Result.Length; i++)
        {
            _Result[i] = v->_Myfirst[i];
        }

        return _Result;
    }

    [Fact]
    public void ByteVectorFromBufferAndCopy()
    {
        std.ae v, empty;
        fixed (byte* p = new byte[] { 1, 2, 3, 4, 5 })
        {
            Module.BV_FromBuffer(&v, p, 5);
            Module.BV_FromBuffer(&empty, p, 0);
        }

        Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, Bytes(&v));
        // Building from a count of 0 is expected to leave _Myfirst null.
        Assert.True(empty._Myfirst == null);
        std.ae.const_iterator _First, _Last;
        Module.nx(&v, &_First);
        Module.pc(&v, &_Last);
        // Moves _First one element forward, so the copy below starts at the byte 2.
        Module.so(&_First, 1);
        std.ae* _Copy = Module.BV_GetByteVector(&_First, _Last);
        Assert.Equal(new byte[] { 2, 3, 4, 5 }, Bytes(_Copy));
        // The copy must have its own buffer and not share v's buffer.
        Assert.True(_Copy->_Myfirst != v._Myfirst);
        Module.ne(_Copy);
        Module.delete(_Copy);
        Module.ne(&v);
    }

    [Fact]
    public void InsertInTheMiddleWithAndWithoutGrowth()
    {
        std.ae v;
        std.ae.iterator _Where;
        fixed (byte* p = new byte[] { 1, 2, 3, 4 }, q = new byte[] { 8, 9 })
        {
            Module.BV_FromBuffer(&v, p, 4);
            // Inserts only q[1], which is 9, at index 1, giving 5 elements with 6 expected from
            // Module.qc.
            Module.vr(&v, *Module.ps(Module.nx(&v, &_Where), 1), q + 1, q + 2);
            Assert.Equal(new byte[] { 1, 9, 2, 3, 4 }, Bytes(&v));
            Assert.Equal(6u, Module.qc(&v));
            byte* _Before = v._Myfirst;
            // A sixth element fits within the 6 from Module.qc, so _Myfirst is expected to stay
            // where it was.
            Module.vr(&v, *Module.ps(Module.nx(&v, &_Where), 2), q, q + 1);
            Assert.Equal(new byte[] { 1, 9, 8, 2, 3, 4 }, Bytes(&v));
            Assert.True(v._Myfirst == _Before);
            // Both q bytes go at the end, giving 8 elements.
            Module.vr(&v, *Module.pc(&v, &_Where), q, q + 2);
            Assert.Equal(new byte[] { 1, 9, 8, 2, 3, 4, 8, 9 }, Bytes(&v));
        }

        // Growing from 8 to 10 fills the two new places with 0xEE.
        Module.nf(&v, 10u, (byte)0xEE);
        Assert.Equal(new byte[] { 1, 9, 8, 2, 3, 4, 8, 9, 0xEE, 0xEE }, Bytes(&v));
        Module.nf(&v, 2u);
        Assert.Equal(new byte[] { 1, 9 }, Bytes(&v));
        Module.ne(&v);
    }

    [Fact]
    public void VectorOfStringsHoldsDeepCopies()
    {
        std.u v;
        std.d a;
        Text.Make(&a, "a string long enough for the heap");
        // The expected results here are false for a count of 0 and true for 4.
        Assert.False(Module.oj(&v, 0u));
        Assert.True(Module.oj(&v, 4u));
        std.d* _First = (std.d*)v._Myfirst;
        // Two copies of a are placed first, and then the 2 elements from _First to _Mylast are
        // copied after them, giving 4.
        v._Mylast = (std.logic_error*)Module.om(&v, _First, 2u, &a);
        v._Mylast = (std.logic_error*)Module.qw(&v, _First, (std.d*)v._Mylast, (std.d*)v._Mylast);
        Assert.Equal(4u, Module.nm(&v));
        for (int i = 0; i < 4; i++)
        {
            // Elements are addressed in 28-byte steps from _First.
            std.d* _Elem = (std.d*)((nint)_First + i * 28);
            Assert.Equal(Text.Read(&a), Text.Read(_Elem));
            // The 33-char text is expected outside the object, so a differing _Ptr shows that each
            // element holds its own copy.
            Assert.True(_Elem->_Bx._Ptr != a._Bx._Ptr);
        }

        Module.nq(&v);
        Assert.Equal(3u, Module.nm(&v));
        Module.nl(&v);
        Assert.Equal(0u, Module.nm(&v));
        Module.mu(&a);
    }

    [Fact]
    public void VectorOfUintFillAndCopy()
    {
        std.cd c, d;
        std.cd.const_iterator _First, _Last;
        uint _Val = 7;
        Assert.True(Module.ua(&c, 6u));
        // Puts three 7s at the front of c and sets _Mylast past them.
        c._Mylast = Module.uc(&c, c._Myfirst, 3u, &_Val);
        Module.ua(&d, 3u);
        // Copies c's three elements into d's buffer, and d's _Mylast is set from the returned end.
        d._Mylast = Module.ux(&d, *Module.tw(&c, &_First), *Module.tx(&c, &_Last), d._Myfirst);
        Assert.Equal(3u, Module.ty(&d));
        Assert.Equal(new uint[] { 7, 7, 7 }, new[] { d._Myfirst[0], d._Myfirst[1], d._Myfirst[2] });
        Module.ub(&c);
        Module.ub(&d);
        Assert.Equal(0u, Module.ty(&c));
    }

    [Fact]
    public void DebugSwitchesEachSetTheirOwnBit()
    {
        Module.g_debugOutputFlags = 0;
        Module.DebugStdOut();
        Module.DebugMessagebox();
        Module.DebugOutputDebugString();
        // 0x13 is bits 0x10, 0x02 and 0x01 together.
        Assert.Equal(0x13, Module.g_debugOutputFlags);
        CDebugWindow _Window;
        Module.DebugRegisterWindow(&_Window);
        Assert.True(Module.g_debugWindow == &_Window);
        // Registering a window adds the bit 0x04 to the earlier 0x13.
        Assert.Equal(0x17, Module.g_debugOutputFlags);
        Module.DebugNoMessagebox();
        Module.DebugRegisterWindow(null);
        Assert.True(Module.g_debugWindow == null);
        // 0x11 is 0x17 with the bits 0x02 and 0x04 both cleared.
        Assert.Equal(0x11, Module.g_debugOutputFlags);
        Module.DebugNoStdOut();
        Module.DebugNoOutputDebugString();
        Assert.Equal(0, Module.g_debugOutputFlags);
    }

    [Fact]
    public void LocaleCopyAddsAReferenceUnlessTheCountIsFixed()
    {
        uint* _Impl = stackalloc uint[2];
        std.locale a, b;
        a._Ptr = _Impl;
        foreach (uint _Refs in new[] { 1u, 0u, uint.MaxValue })
        {
            // Sets the count word at _Impl[1]. Only a value of 1 is expected to rise, to 2, while
            // 0 and uint.MaxValue stay as they are.
            _Impl[1] = _Refs;
            Module.ms(&b, &a);
            Assert.True(b._Ptr == _Impl);
            Assert.Equal(_Refs == 1u ? 2u : _Refs, _Impl[1]);
        }
    }
}
