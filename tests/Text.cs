using System.Text;
using Xunit;

/// <summary>
/// Moves text between .NET strings and the std strings, through Module as callers do. Latin-1
/// keeps every byte as the char of the same value.
/// </summary>
internal static unsafe class Text
{
    public static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

    public static void Make(std.d* s, string text)
    {
        fixed (byte* p = Latin1.GetBytes(text + "\0"))
        {
            Module.mt(s, (sbyte*)p, (uint)text.Length);
        }
    }

    /// <summary>
    /// The text, after checking that it ends in a NUL at _Mysize.
    /// </summary>
    public static string Read(std.d* s)
    {
        Assert.Equal(0, Module.my(s)[s->_Mysize]);
        return new string(Module.my(s), 0, s->_Mysize, Latin1);
    }

    public static void MakeWide(std.q* s, string text)
    {
        fixed (char* p = text)
        {
            Module.sd(s, (ushort*)p);
        }
    }

    public static string ReadWide(std.q* s)
    {
        Assert.Equal(0, Module.nj(s)[s->_Mysize]);
        return new string((char*)Module.nj(s), 0, s->_Mysize);
    }
}
