/*
 * Tests the Module routines on std.d and std.q values and a few C-string helpers, reading results
 * back as .NET strings. Each test builds its strings with Text.Make or Text.MakeWide, drives
 * Module calls through raw pointers, checks the text with Text.Read or Text.ReadWide, and ends by
 * passing each string it made to Module.mu (std.d) or Module.ni (std.q).
 */
using Xunit;

public unsafe class StringTests
{
    /// <summary>
    /// Serves both as a count meaning "to the end" and as the expected result when nothing is
    /// found.
    /// </summary>
    private const uint npos = uint.MaxValue;

    [Fact]
    public void NarrowStringAssignAppendFindEraseCompare()
    {
        std.d s, t;
        Text.Make(&s, "hello");
        Text.Make(&t, " world, hello");
        // After this, s holds "hello world, hello", which is 18 chars with "hello" at 0 and 13.
        Module.nr(&s, &t);
        Assert.Equal("hello world, hello", Text.Read(&s));
        Module.ns(&t, &s, 0u, 5u);
        Assert.Equal("hello", Text.Read(&t));
        // Starting at 1 skips the "hello" at 0, so the expected index is the one at 13.
        Assert.Equal(13u, Module.na(&s, Module.my(&t), 1u, 5u));
        // The "hello" at 13 starts after position 12, so the expected result is the one at 0.
        Assert.Equal(0u, Module.nb(&s, Module.my(&t), 12u, 5u));
        // Removing 7 chars from index 5 drops " world," and leaves "hello hello".
        Module.oy(&s, 5u, 7u);
        Assert.Equal("hello hello", Text.Read(&s));
        // s is "hello hello" and t is "hello", so the longer s is expected to compare as 1.
        Assert.Equal(1, Module.rc(&s, &t));
        Module.oy(&s, 5u, npos);
        Assert.True(Module.qn(&s, &t));
        Module.mu(&s);
        Module.mu(&t);
    }

    [Fact]
    public void TextMovesToTheHeapAt16CharsAndKeepsItsText()
    {
        std.d s;
        Text.Make(&s, "0123456789abcde");
        // A 15-char text is expected to give _Myres 15 with the data pointer at _Bx, inside the
        // object itself.
        Assert.Equal(15, s._Myres);
        Assert.True(Module.my(&s) == (sbyte*)&s._Bx);
        // The 16th char is expected to take the text off _Bx, so _Myres must reach at least 16.
        Module.mw(&s, (sbyte)'f');
        Assert.True(16 <= s._Myres);
        Assert.Equal("0123456789abcdef", Text.Read(&s));
        // Growing to 40 pads the 16 chars with 24 dashes.
        Module.rz(&s, 40u, (sbyte)'-');
        Assert.Equal("0123456789abcdef" + new string('-', 24), Text.Read(&s));
        // The source points into s's own buffer at index 3, so "34" must be read before s is
        // overwritten.
        Module.ns(&s, Module.my(&s) + 3, 2u);
        Assert.Equal("34", Text.Read(&s));
        Module.mu(&s);
    }

    [Fact]
    public void SourceInsideTheStringIsReadBeforeItMoves()
    {
        std.d s;
        Text.Make(&s, "0123456789");
        // The 10 source chars are s's own, and the result of 20 chars exceeds 15, so they must be
        // read before the buffer moves.
        Module.nr(&s, Module.my(&s), 10u);
        Assert.Equal("01234567890123456789", Text.Read(&s));
        // Index 15 of the 20-char text starts "56789", which grows s to 25 chars.
        Module.nr(&s, &s, 15u, npos);
        Assert.Equal("0123456789012345678956789", Text.Read(&s));
        // Index 20 of "0123456789012345678956789" holds "567".
        Module.ns(&s, &s, 20u, 3u);
        Assert.Equal("567", Text.Read(&s));
        Module.ns(&s, Module.my(&s) + 1, 100u);
        Assert.Equal("67", Text.Read(&s));
        Module.mu(&s);
    }

    [Fact]
    public void FindAndRfindRules()
    {
        std.d s, ab, none;
        Text.Make(&s, "aXabXaba");
        Text.Make(&ab, "ab");
        Text.Make(&none, "abX");
        sbyte* _Ab = Module.my(&ab);
        // In "aXabXaba", "ab" sits at 2 and 5, and index 7 leaves only one char, so the search
        // from 7 finds nothing.
        Assert.Equal(2u, Module.na(&s, _Ab, 0u, 2u));
        Assert.Equal(5u, Module.na(&s, _Ab, 3u, 2u));
        Assert.Equal(npos, Module.na(&s, _Ab, 7u, 2u));
        // "abX" occurs only at 2, before the start position 3.
        Assert.Equal(npos, Module.na(&s, Module.my(&none), 3u, 3u));
        // A zero-length pattern matches at the start position up to the length 8, and index 9 is
        // past the end.
        Assert.Equal(3u, Module.na(&s, _Ab, 3u, 0u));
        Assert.Equal(8u, Module.na(&s, _Ab, 8u, 0u));
        Assert.Equal(npos, Module.na(&s, _Ab, 9u, 0u));
        // Searching backward from npos finds the last "ab" at 5, and from 4 it finds the one at 2.
        // From 1 there is none.
        Assert.Equal(5u, Module.nb(&s, _Ab, npos, 2u));
        Assert.Equal(2u, Module.nb(&s, _Ab, 4u, 2u));
        Assert.Equal(npos, Module.nb(&s, _Ab, 1u, 2u));
        // The first two chars of s are "aX", which match at 0.
        Assert.Equal(0u, Module.nb(&s, Module.my(&s), 0u, 2u));
        Assert.Equal(3u, Module.nb(&s, _Ab, 3u, 0u));
        Assert.Equal(8u, Module.nb(&s, _Ab, npos, 0u));
        // Eight chars cannot fit in the 2-char "ab".
        Assert.Equal(npos, Module.nb(&ab, Module.my(&s), npos, 8u));
        Module.mu(&s);
        Module.mu(&ab);
        Module.mu(&none);
    }

    [Fact]
    public void EraseAndSubstringClipAtTheEnd()
    {
        std.d s, sub;
        Text.Make(&s, "abcdef");
        // Asking for 10 chars from index 4 of "abcdef" is expected to be clipped to "ef".
        Module.nc(&s, &sub, 4u, 10u);
        Assert.Equal("ef", Text.Read(&sub));
        // Index 6 equals the length, so nothing is removed.
        Module.oy(&s, 6u, 3u);
        Assert.Equal("abcdef", Text.Read(&s));
        Module.oy(&s, 2u, 100u);
        Assert.Equal("ab", Text.Read(&s));
        Module.rz(&s, 0u);
        Assert.Equal("", Text.Read(&s));
        Module.mu(&s);
        Module.mu(&sub);
    }

    [Fact]
    public void WideStringAssignAppendErase()
    {
        std.q w, v;
        Text.MakeWide(&w, "wide");
        // The 4-char wide text is expected to start with _Myres 7.
        Assert.Equal(7, w._Myres);
        Module.sl(&w, 4u, (ushort)'x');
        Assert.True(8 <= w._Myres);
        Assert.Equal("widexxxx", Text.ReadWide(&w));
        // Removing 2 chars at index 1 drops "id" from "widexxxx".
        Module.sm(&w, 1u, 2u);
        Assert.Equal("wexxxx", Text.ReadWide(&w));
        Module.sd(&v, &w);
        // Asking for 100 chars from index 2 of "wexxxx" is expected to be clipped to "xxxx".
        Module.sh(&v, &w, 2u, 100u);
        Assert.Equal("xxxx", Text.ReadWide(&v));
        // The source is w's own buffer, starting at index 2.
        Module.sh(&w, Module.nj(&w) + 2, 2u);
        Assert.Equal("xx", Text.ReadWide(&w));
        // Growing "xx" to 4 with 'y' gives "xxyy", and cutting from index 3 leaves "xxy".
        Module.sg(&w, 4u, (ushort)'y');
        Module.sm(&w, 3u, npos);
        Assert.Equal("xxy", Text.ReadWide(&w));
        Module.ni(&w);
        Module.ni(&v);
    }

    [Fact]
    public void ConversionsWidenBytesUnsignedAndNarrowToTheLowByte()
    {
        std.d n, fromWide, t;
        std.q w, fromNarrow, copy;
        Text.Make(&n, "caf\u00e9");
        // The byte 0xE9 must become U+00E9 and not a sign-extended value.
        Module.ToWString(&fromNarrow, &n);
        Assert.Equal("caf\u00e9", Text.ReadWide(&fromNarrow));
        Text.MakeWide(&w, "\u0141\u00e9x");
        Module.ToString(&fromWide, &w);
        // U+0141 keeps only its low byte 0x41, 'A', while U+00E9 fits in one byte as it is.
        Assert.Equal("A\u00e9x", Text.Read(&fromWide));
        Module.ToTString(&t, &w);
        Assert.Equal("A\u00e9x", Text.Read(&t));
        Module.ToWString(&copy, &w);
        Assert.Equal("\u0141\u00e9x", Text.ReadWide(&copy));
        Module.mu(&n);
        Module.mu(&fromWide);
        Module.mu(&t);
        Module.ni(&w);
        Module.ni(&fromNarrow);
        Module.ni(&copy);
    }

    [Fact]
    public void TextHelpers()
    {
        std.d s, a, b;
        fixed (byte* p = Text.Latin1.GetBytes("abc \t\n\0"), e = new byte[1], sp = Text.Latin1.GetBytes("   \0"))
        {
            Module.chomp((sbyte*)p);
            Module.chomp((sbyte*)e);
            Module.chomp((sbyte*)sp);
            // Trailing space, tab and newline are stripped from "abc", an empty string stays
            // empty, and an all-space string becomes empty.
            Assert.Equal(3u, Module.strlen((sbyte*)p));
            Assert.Equal(0, *e);
            Assert.Equal(0u, Module.strlen((sbyte*)sp));
        }

        Text.Make(&a, "Hello");
        Text.Make(&b, "hELLO");
        // The two texts differ only in case, so they are expected to compare equal.
        Assert.Equal(0, Module.stringicompare(&a, &b));
        Module.mw(&b, (sbyte)'!');
        // Once b gains '!', a is a shorter prefix of b and is expected to sort first.
        Assert.True(Module.stringicompare(&a, &b) < 0);
        Text.Make(&s, ">");
        fixed (byte* p = new byte[] { 0x41, 0x00, 0x7E, 0x7F, 0x20, 0xFF })
        {
            // Per the expected ">A.~. .", bytes 0x41, 0x7E and 0x20 appear as themselves, while
            // 0x00, 0x7F and 0xFF each become '.'.
            Module.dumpascii(&s, p, 6);
            // A count of 0 is expected to add nothing, and the same holds for the writespaces call
            // with 0 below.
            Module.dumpascii(&s, p, 0);
        }

        Module.writespaces(&s, 2);
        Module.writespaces(&s, 0);
        Assert.Equal(">A.~. .  ", Text.Read(&s));
        Module.mu(&s);
        Module.mu(&a);
        Module.mu(&b);
    }
}
