/*
 * Checks the text bighexdump writes by capturing standard output for small byte arrays and
 * comparing it line by line, across both call forms, unit sizes, formats and line lengths.
 */
using System;
using System.IO;
using Xunit;

public unsafe class HexDumpTests
{
    private static readonly byte[] Example = { 0x41, 0x42, 0x43, 0x00, 0xFF, 0x10 };

    /// <summary>
    /// What bighexdump writes for bytes in a vector made by BV_FromBuffer, with the two-argument
    /// form when offset is null.
    /// </summary>
    private static string Dump(byte[] bytes, uint? offset, uint flags)
    {
        TextWriter _Out = Console.Out;
        // A "\n" newline keeps the expected strings the same on every platform.
        StringWriter _Written = new StringWriter { NewLine = "\n" };
        std.ae v;
        fixed (byte* p = bytes)
        {
            Module.BV_FromBuffer(&v, p, bytes.Length);
        }

        Console.SetOut(_Written);
        try
        {
            if (offset == null)
            {
                Module.bighexdump(&v, flags);
            }
            else
            {
                Module.bighexdump(offset.Value, &v, flags);
            }
        }
        finally
        {
            // Runs even if the dump throws, so later tests write to the real console and the
            // vector is released.
            Console.SetOut(_Out);
            Module.ne(&v);
        }

        return _Written.ToString();
    }

    [Fact]
    public void TwoArgumentFormHasNoOffsetColumn()
    {
        Assert.Equal(
            "41 42 43 00 ff 10 41 42  ABC...AB\n" +
            "43                       C\n",
            Dump(new byte[] { 0x41, 0x42, 0x43, 0x00, 0xFF, 0x10, 0x41, 0x42, 0x43 }, null, 0x00010008u));
    }

    [Fact]
    public void OffsetColumnStartsAtTheBaseOffset()
    {
        // Eight 1-byte units a line and six bytes give padding of (8 - 6) * 2 + 8 - 6 + 2 = 8
        // spaces before the ASCII column.
        Assert.Equal("00000000: 41 42 43 00 ff 10        ABC...\n", Dump(Example, 0u, 0x00010008u));
        Assert.Equal(
            "000000f0: 41 42 43 00  ABC.\n" +
            "000000f4: ff 10        ..\n",
            Dump(Example, 0xF0u, 0x00010004u));
    }

    [Fact]
    public void UnitsFormatsAndLineLengths()
    {
        // 2-byte little-endian units, the odd byte at the end a shorter unit.
        Assert.Equal("4241 0043 10ff 41    ABC...A\n", Dump(new byte[] { 0x41, 0x42, 0x43, 0x00, 0xFF, 0x10, 0x41 }, null, 0x00001004u));
        Assert.Equal("41 42 43 00\nff 10\n", Dump(Example, null, 0x00020004u));
        Assert.Equal("ABC.\n..\n", Dump(Example, null, 0x00040004u));
        string _Zeros = string.Join(" ", new string[17]).Replace(" ", "00 ");
        // Flags of 0 give 16 units a line: the full first line pads 2 spaces, and the one-byte
        // second line pads (16 - 1) * 2 + 16 - 1 + 2 = 47.
        Assert.Equal(_Zeros + " " + new string('.', 16) + "\n00" + new string(' ', 47) + ".\n", Dump(new byte[17], null, 0u));
        // Empty input writes nothing, since the line loop never runs.
        Assert.Equal("", Dump(new byte[0], 0u, 0x00010008u));
    }
}
