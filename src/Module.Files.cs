/// <summary>
/// The attribute codes that isWin32Directory/isWin32File and isCeDirectory/isCeFile compare:
/// 0 no such path, 2 a directory, 3 any other path.
/// </summary>
internal partial class Module
{
    public static unsafe int getWin32Attributes(std.d* name)
    {
        uint _Attr = Module.GetFileAttributesA(Module.my(name));
        if (_Attr == 0xFFFFFFFF)
        {
            return 0;
        }

        return (_Attr & 0x00000010) != 0 ? 2 : 3;
    }

    /// <summary>
    /// The same on the device, through RAPI with the name widened.
    /// </summary>
    public static unsafe int getCeAttributes(std.d* name)
    {
        std.q _Wname;
        Module.ToWString(&_Wname, name);
        uint _Attr = Module.CeGetFileAttributes(Module.nj(&_Wname));
        Module.ni(&_Wname);
        if (_Attr == 0xFFFFFFFF)
        {
            return 0;
        }

        return (_Attr & 0x00000010) != 0 ? 2 : 3;
    }
}
