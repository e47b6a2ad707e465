/*
 * Checks the Win32 and device path classifiers against a temporary tree, a "My Documents" folder
 * holding a.txt, which the constructor builds anew and Dispose removes.
 */
using System;
using System.IO;
using Xunit;

public unsafe class FileTests : IDisposable
{
    private readonly string _Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public FileTests()
    {
        Directory.CreateDirectory(Path.Combine(_Dir, "My Documents"));
        File.WriteAllText(Path.Combine(_Dir, "My Documents", "a.txt"), "a");
    }

    public void Dispose()
    {
        Directory.Delete(_Dir, true);
    }

    private delegate bool Classify(std.d* name);

    /// <summary>
    /// Wraps a classifier so the narrow name lives only for the call and is released with mu before
    /// the result returns.
    /// </summary>
    private static bool Is(Classify _Test, string name)
    {
        std.d _Name;
        Text.Make(&_Name, name);
        bool _Result = _Test(&_Name);
        Module.mu(&_Name);
        return _Result;
    }

    [Fact]
    public void Win32FileAndDirectory()
    {
        string _File = Path.Combine(_Dir, "My Documents", "a.txt");
        Assert.True(Is(Module.isWin32File, _File));
        Assert.False(Is(Module.isWin32Directory, _File));
        Assert.True(Is(Module.isWin32Directory, _Dir));
        Assert.False(Is(Module.isWin32File, _Dir));
        Assert.False(Is(Module.isWin32File, _File + ".missing"));
        Assert.False(Is(Module.isWin32Directory, _File + ".missing"));
    }

    [Fact]
    public void DeviceFileAndDirectoryOnlyWhileConnected()
    {
        string[] _Paths = { "\\My Documents\\a.txt", "\\My Documents", "\\missing" };
        // Pointing RAPI_DEVICE_DIR at a directory that does not exist makes CeRapiInit return a
        // failure code, and the device classifiers then report false.
        Environment.SetEnvironmentVariable("RAPI_DEVICE_DIR", _Dir + ".missing");
        Assert.Equal(unchecked((int)0x80004005), Module.CeRapiInit());
        Assert.False(Is(Module.isCeFile, _Paths[0]) || Is(Module.isCeDirectory, _Paths[1]));
        Environment.SetEnvironmentVariable("RAPI_DEVICE_DIR", _Dir);
        Assert.Equal(0, Module.CeRapiInit());
        // With the tree in place, the test expects the device paths to resolve under _Dir: only
        // the first is a file, and only the second is a directory.
        Assert.Equal(new[] { true, false, false }, Array.ConvertAll(_Paths, p => Is(Module.isCeFile, p)));
        Assert.Equal(new[] { false, true, false }, Array.ConvertAll(_Paths, p => Is(Module.isCeDirectory, p)));
        Module.CeRapiUninit();
        // After CeRapiUninit the classifiers report false again.
        Assert.False(Is(Module.isCeFile, _Paths[0]) || Is(Module.isCeDirectory, _Paths[1]));
    }
}
