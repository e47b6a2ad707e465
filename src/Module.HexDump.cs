/// <summary>
/// The hex dump that bighexdump(std.ae*, uint) hands on to, built from the flag decoders and the
/// line helpers dumpascii and writespaces.
/// </summary>
internal partial class Module
{
    /// <summary>
    /// Writes data to standard output, one line per unitsperline_from_flags(flags) units (0 means
    /// 16) of ru(rv(flags)) bytes. Bit 0 of rw(flags) adds the column offset + line start as 8 hex
    /// digits and ": "; the rest of rw(flags) is the format: 0 hex and ASCII, 1 hex only, 2 ASCII
    /// only. A unit's bytes are shown as one little-endian number, and a part at the end shorter
    /// than a unit as a shorter unit.
    /// </summary>
    public static unsafe void bighexdump(uint offset, std.ae* data, uint flags)
    {
        uint _Units = (uint)Module.unitsperline_from_flags(flags);
        if (_Units == 0)
        {
            _Units = 16;
        }

        uint _Unitsize = (uint)Module.ru(Module.rv(flags));
        uint _Linesize = _Units * _Unitsize;
        int _Format = Module.rw(flags) >> 1;
        uint _Size = Module.ng(data);
        std.d _Line;
        Module.mt(&_Line);
        for (uint _Pos = 0; _Pos < _Size; _Pos += _Linesize)
        {
            byte* _Buf = data->_Myfirst + _Pos;
            uint _Len = _Size - _Pos < _Linesize ? _Size - _Pos : _Linesize;
            Module.oy(&_Line, 0u, uint.MaxValue);
            if ((Module.rw(flags) & 1) != 0)
            {
                Module.writehex(&_Line, offset + _Pos, 8);
                Module.mw(&_Line, (sbyte)':');
                Module.mw(&_Line, (sbyte)32);
            }

            if (_Format != 2)
            {
                for (uint _Unit = 0; _Unit < _Len; _Unit += _Unitsize)
                {
                    if (_Unit != 0)
                    {
                        Module.mw(&_Line, (sbyte)32);
                    }

                    uint _Idx = _Len - _Unit < _Unitsize ? _Len - _Unit : _Unitsize;
                    for (; 0 < _Idx; _Idx -= 1)
                    {
                        Module.writehex(&_Line, _Buf[_Unit + _Idx - 1], 2);
                    }
                }
            }

            if (_Format == 0)
            {
                // A full line's hex is 2 digits a byte and a space between units.
                uint _Shown = (_Len + _Unitsize - 1) / _Unitsize;
                Module.writespaces(&_Line, (int)((_Linesize - _Len) * 2 + _Units - _Shown) + 2);
            }

            if (_Format == 0 || _Format == 2)
            {
                Module.dumpascii(&_Line, _Buf, (int)_Len);
            }

            System.Console.Out.WriteLine(new string(Module.my(&_Line), 0, _Line._Mysize));
        }

        Module.mu(&_Line);
    }

    /// <summary>
    /// Appends the low digits hex digits of value, lowercase.
    /// </summary>
    public static unsafe void writehex(std.d* str, uint value, int digits)
    {
        while (0 < digits)
        {
            digits -= 1;
            Module.mw(str, (sbyte)"0123456789abcdef"[(int)(value >> (digits * 4)) & 15]);
        }
    }
}
