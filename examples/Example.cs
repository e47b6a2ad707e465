using System;
using System.IO;
using System.Runtime.InteropServices;

/// <summary>
/// Example &lt;path&gt; [device path]: says whether path is a file or a directory and dumps a
/// file's bytes; with a device path, asks the connected device the same about that path.
/// </summary>
internal static unsafe class Example
{
    private static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: Example <path> [device path]");
            return 2;
        }

        std.d _Path;
        Example.ToNarrow(&_Path, args[0]);
        int _Result = 0;
        if (Module.isWin32Directory(&_Path))
        {
            Console.WriteLine(args[0] + ": directory");
        }
        else if (Module.isWin32File(&_Path))
        {
            Console.WriteLine(args[0] + ": file");
            byte[] _Bytes = File.ReadAllBytes(args[0]);
            std.ae _Data;
            fixed (byte* _Ptr = _Bytes)
            {
                Module.BV_FromBuffer(&_Data, _Ptr, _Bytes.Length);
            }

            // Offset column, 16 one-byte units a line, hex and ASCII.
            Module.bighexdump(0u, &_Data, 0x00010000u);
            Module.ne(&_Data);
        }
        else
        {
            Console.WriteLine(args[0] + ": no such file or directory");
            _Result = 1;
        }

        Module.mu(&_Path);
        if (1 < args.Length)
        {
            if (Module.CeRapiInit() != 0)
            {
                Console.WriteLine("no device connected");
                return 1;
            }

            Example.ToNarrow(&_Path, args[1]);
            string _Kind = Module.isCeDirectory(&_Path) ? "directory" : Module.isCeFile(&_Path) ? "file" : "no such file or directory";
            Console.WriteLine(args[1] + " on the device: " + _Kind);
            Module.mu(&_Path);
            Module.CeRapiUninit();
        }

        return _Result;
    }

    private static void ToNarrow(std.d* retstr, string text)
    {
        IntPtr _Buf = Marshal.StringToHGlobalAnsi(text);
        Module.ToString(retstr, (sbyte*)_Buf);
        Marshal.FreeHGlobal(_Buf);
    }
}
