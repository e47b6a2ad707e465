/*
 * Gives managed code direct calls into the C runtime, the C++ runtime, kernel32, user32 and the
 * RAPI device library, and carries out in place the small operations on native records reached by
 * pointer. One record family holds characters either inline in _Bx or behind _Bx._Ptr; the choice
 * rests on _Myres, with a threshold of 16 for sbyte records and 8 for ushort records, and the
 * accessors here branch on it. Releasing frees the heap block only in the heap case and then
 * resets the record to its empty inline state. The other family is a _Myfirst/_Mylast/_Myend
 * triple with byte, 4-byte or 28-byte elements; size and capacity are pointer differences divided
 * by that stride, and the range, fill and iterator helpers step by the same stride. Blocks are
 * obtained with the imported @new and returned with delete, and a separate group sets bits of
 * g_debugOutputFlags or unpacks fields from a packed flags word.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

[SuppressUnmanagedCodeSecurity()]
internal partial class Module
{
    /// <summary>
    /// C runtime imports use Cdecl, so the caller removes the arguments; every size is a uint byte
    /// count, so a negative int cast for it becomes a very large count.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int memcmp(void* p0, void* p1, uint p2);

    /// <summary>
    /// Counts bytes up to the first zero byte, so the argument must point at a zero-terminated
    /// buffer; the wrappers here use it for every length taken from a bare sbyte pointer.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe uint strlen(sbyte* p0);

    /// <summary>
    /// Searches only the first p2 bytes for the value p1 converted to unsigned char and returns
    /// null when it is not found.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void* memchr(void* p0, int p1, uint p2);

    /// <summary>
    /// Unlike memcpy, memmove gives a correct result when source and destination overlap; it
    /// returns the destination, which rf, rn and rh use to build their own return pointers.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void* memmove(void* p0, void* p1, uint p2);

    [DllImport("msvcp80.dll", CallingConvention=CallingConvention.ThisCall, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void wt(std._Lockit* p0);

    [DllImport("msvcp80.dll", CallingConvention=CallingConvention.ThisCall, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName()]
    public static extern unsafe std._Lockit* wu(std._Lockit* p0, int p1);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void delete(void* p0);

    /// <summary>
    /// The one-argument allocating overload, distinct from the placement overload with the same
    /// name further down.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void* @new(uint p0);

    [DllImport("msvcp80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void wv(std._String_base* p0);

    /// <summary>
    /// Closes a search handle from FindFirstFileA; such handles go here and not to CloseHandle.
    /// </summary>
    [DllImport("kernel32.dll", CharSet=CharSet.Ansi, ExactSpelling=true, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int FindClose(void* p0);

    /// <summary>
    /// Fills the _WIN32_FIND_DATAA record with the first match; on failure it returns
    /// INVALID_HANDLE_VALUE, whose bits are all set, rather than null.
    /// </summary>
    [DllImport("kernel32.dll", CharSet=CharSet.Ansi, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void* FindFirstFileA(sbyte* p0, _WIN32_FIND_DATAA* p1);

    /// <summary>
    /// Runtime helpers for C++ exception objects; _CxxThrowException raises the object p0 described
    /// by the _s__ThrowInfo record.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern int __CxxQueryExceptionSize();

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int __CxxDetectRethrow(void* p0);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.ThisCall, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void ww(exception* p0);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void wx(void* p0);

    [DllImport("msvcp80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void wy(std._String_base* p0);

    /// <summary>
    /// RAPI calls act on the connected device and take UTF-16 paths as ushort pointers, while the
    /// kernel32 A functions take ANSI sbyte paths; failures are read back with CeGetLastError.
    /// </summary>
    [DllImport("rapi.dll", CallingConvention=CallingConvention.Winapi, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe uint CeGetFileAttributes(ushort* p0);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.ThisCall, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName()]
    public static extern unsafe exception* wz(exception* p0, exception* p1);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.ThisCall, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName()]
    public static extern unsafe exception* wz(exception* p0);

    /// <summary>
    /// Sets attributes of a path on the device; zero means failure.
    /// </summary>
    [DllImport("rapi.dll", CallingConvention=CallingConvention.Winapi, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int CeSetFileAttributes(ushort* p0, uint p1);

    /// <summary>
    /// Returns INVALID_FILE_ATTRIBUTES, all bits set, when the path cannot be queried.
    /// </summary>
    [DllImport("kernel32.dll", CharSet=CharSet.Ansi, ExactSpelling=true, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe uint GetFileAttributesA(sbyte* p0);

    /// <summary>
    /// For handles from CreateFileA and CreateMutexA; handles from CeCreateFile go to CeCloseHandle
    /// instead.
    /// </summary>
    [DllImport("kernel32.dll", CharSet=CharSet.Ansi, ExactSpelling=true, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int CloseHandle(void* p0);

    [DllImport("rapi.dll", CharSet=CharSet.Ansi, ExactSpelling=true, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int CeCloseHandle(void* p0);

    /// <summary>
    /// The count actually written comes back through p3 and can be smaller than p2.
    /// </summary>
    [DllImport("rapi.dll", CharSet=CharSet.Ansi, ExactSpelling=true, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int CeWriteFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

    /// <summary>
    /// For a synchronous handle, success with zero bytes read through p3 marks end of file.
    /// </summary>
    [DllImport("kernel32.dll", CharSet=CharSet.Ansi, ExactSpelling=true, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int ReadFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

    /// <summary>
    /// Returns INVALID_HANDLE_VALUE on failure, not null, so callers must compare against that
    /// value.
    /// </summary>
    [DllImport("rapi.dll", CharSet=CharSet.Ansi, ExactSpelling=true, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void* CeCreateFile(ushort* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);

    [DllImport("kernel32.dll", CharSet=CharSet.Ansi, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void* CreateFileA(sbyte* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);

    /// <summary>
    /// Returns the number of whole items read, which is below p2 at end of file or on error.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe uint fread(void* p0, uint p1, uint p2, _iobuf* p3);

    [DllImport("kernel32.dll", CharSet=CharSet.Ansi, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int SetFileAttributesA(sbyte* p0, uint p1);

    [DllImport("kernel32.dll", CharSet=CharSet.Ansi, ExactSpelling=true, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int WriteFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

    [DllImport("rapi.dll", CharSet=CharSet.Ansi, ExactSpelling=true, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int CeReadFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe uint fwrite(void* p0, uint p1, uint p2, _iobuf* p3);

    /// <summary>
    /// Returns zero when no more entries remain; GetLastError then reports ERROR_NO_MORE_FILES.
    /// </summary>
    [DllImport("kernel32.dll", CharSet=CharSet.Ansi, ExactSpelling=true, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int FindNextFileA(void* p0, _WIN32_FIND_DATAA* p1);

    /// <summary>
    /// Must be read right after the failing call, because later API calls can overwrite the
    /// thread's last error.
    /// </summary>
    [DllImport("kernel32.dll", CallingConvention=CallingConvention.Winapi, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern uint GetLastError();

    [DllImport("rapi.dll", CharSet=CharSet.Ansi, ExactSpelling=true, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int CeFindClose(void* p0);

    [DllImport("rapi.dll", CharSet=CharSet.Ansi, ExactSpelling=true, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int CeFindNextFile(void* p0, _CE_FIND_DATA* p1);

    /// <summary>
    /// RAPI failures are reported here and not through GetLastError.
    /// </summary>
    [DllImport("rapi.dll", CallingConvention=CallingConvention.Winapi, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern uint CeGetLastError();

    [DllImport("rapi.dll", CharSet=CharSet.Ansi, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void* CeFindFirstFile(ushort* p0, _CE_FIND_DATA* p1);

    /// <summary>
    /// Fails, with ERROR_ALREADY_EXISTS from GetLastError, when the directory is already present.
    /// </summary>
    [DllImport("kernel32.dll", CharSet=CharSet.Ansi, ExactSpelling=true, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int CreateDirectoryA(sbyte* p0, _SECURITY_ATTRIBUTES* p1);

    /// <summary>
    /// Balances a successful CeRapiInit; no Ce call may follow it until CeRapiInit succeeds again.
    /// </summary>
    [DllImport("rapi.dll", CharSet=CharSet.Ansi, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern int CeRapiUninit();

    /// <summary>
    /// Must succeed before any other Ce function in this class is called.
    /// </summary>
    [DllImport("rapi.dll", CharSet=CharSet.Ansi, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern int CeRapiInit();

    /// <summary>
    /// Only the thread that owns the mutex, through WaitForSingleObject or creation, can release
    /// it.
    /// </summary>
    [DllImport("kernel32.dll", CharSet=CharSet.Ansi, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int ReleaseMutex(void* p0);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int fclose(_iobuf* p0);

    /// <summary>
    /// Returns null when the file cannot be opened; the stream must later be closed with fclose.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe _iobuf* fopen(sbyte* p0, sbyte* p1);

    [DllImport("kernel32.dll", CallingConvention=CallingConvention.Winapi, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe uint WaitForSingleObject(void* p0, uint p1);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int fputs(sbyte* p0, _iobuf* p1);

    [DllImport("user32.dll", CallingConvention=CallingConvention.Winapi, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int MessageBoxA(HWND__* p0, sbyte* p1, sbyte* p2, uint p3);

    [DllImport("kernel32.dll", CallingConvention=CallingConvention.Winapi, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void OutputDebugStringA(sbyte* p0);

    /// <summary>
    /// Leaves the destination without a terminating zero when the source is p2 bytes or longer.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe sbyte* strncpy(sbyte* p0, sbyte* p1, uint p2);

    /// <summary>
    /// When the output does not fit in p1 bytes it returns a negative value and the buffer may be
    /// left without a terminating zero.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int _vsnprintf(sbyte* p0, uint p1, sbyte* p2, sbyte* p3);

    [DllImport("kernel32.dll", CallingConvention=CallingConvention.Winapi, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void* LocalFree(void* p0);

    /// <summary>
    /// When FormatMessageA allocates the message buffer itself, it stores the pointer through p6,
    /// and that buffer is released with LocalFree.
    /// </summary>
    [DllImport("kernel32.dll", CharSet=CharSet.Ansi, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe uint FormatMessageA(uint p0, void* p1, uint p2, uint p3, sbyte* p4, uint p5, sbyte** p6);

    /// <summary>
    /// The size field of _OSVERSIONINFOA must be set before the call or it fails.
    /// </summary>
    [DllImport("kernel32.dll", CharSet=CharSet.Ansi, ExactSpelling=true, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int GetVersionExA(_OSVERSIONINFOA* p0);

    [DllImport("kernel32.dll", CharSet=CharSet.Ansi, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void* CreateMutexA(_SECURITY_ATTRIBUTES* p0, int p1, sbyte* p2);

    /// <summary>
    /// Counts 16-bit units up to the first zero unit, not bytes.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe uint wcslen(ushort* p0);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int _vsnwprintf(ushort* p0, uint p1, ushort* p2, sbyte* p3);

    /// <summary>
    /// The argument must be EOF or a value representable as unsigned char; chomp casts to byte for
    /// that reason.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern int isprint(int p0);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern int isspace(int p0);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe int _stricmp(sbyte* p0, sbyte* p1);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern int tolower(int p0);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void vbufpack(std.ae* p0, sbyte* p1, sbyte* p2);

    [DllImport("MSVCR80D.dll", CallingConvention=CallingConvention.Cdecl, PreserveSig=true, SetLastError=false)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern uint _mainCRTStartup();

    /// <summary>
    /// Placement form: allocates nothing, ignores the size and returns _Where, so construction
    /// happens in storage the caller already holds.
    /// </summary>
    public static unsafe void* @new(uint __unnamed000, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Matching placement release with an empty body; rq calls it on its failure path, so storage
    /// is not freed there.
    /// </summary>
    public static unsafe void delete(void* __unnamed000, void* __unnamed001)
    {
    }

    /// <summary>
    /// Copies one 16-bit unit from _Right to _Left.
    /// </summary>
    public static unsafe void ly(ushort* _Left, ushort* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Copies a single byte.
    /// </summary>
    public static unsafe void ma(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Compares exactly _Count bytes, passing over zero bytes, and returns memcmp's sign.
    /// </summary>
    public static unsafe int mb(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        return Module.memcmp(_First1, _First2, _Count);
    }

    public static unsafe uint mc(sbyte* _First)
    {
        return Module.strlen(_First);
    }

    /// <summary>
    /// Dereferences _Ch to get the byte to find; returns null when it is not among the first _Count
    /// bytes.
    /// </summary>
    public static unsafe sbyte* me(sbyte* _First, uint _Count, sbyte* _Ch)
    {
        return (sbyte*)Module.memchr(_First, *_Ch, _Count);
    }

    /// <summary>
    /// Overlapping ranges are allowed; returns _First1.
    /// </summary>
    public static unsafe sbyte* mf(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        return (sbyte*)Module.memmove(_First1, _First2, _Count);
    }

    /// <summary>
    /// Returns only a tag value, which picks the overloads that take _Scalar_ptr_iterator_tag.
    /// </summary>
    public static unsafe std._Scalar_ptr_iterator_tag mg(byte* __unnamed000, byte* __unnamed001)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Returns _0 and copies nothing, since there is no state to copy.
    /// </summary>
    [SpecialName()]
    public static unsafe std.c* mh(std.c* _0, std.c* __unnamed000)
    {
        return _0;
    }

    /// <summary>
    /// Reads a buffer record 12 bytes into the logic_error and returns its character pointer, using
    /// the same 16 threshold as my; the pointer stays valid only while that record is unchanged.
    /// </summary>
    public static unsafe sbyte* mk(std.logic_error* _this)
    {
        std.d* _Str = (std.d*)((nint)_this + 12);
        nint _Result;
        if (16u <= (uint)_Str->_Myres)
        {
            _Result = _Str->_Bx._Ptr;
        }
        else
        {
            _Result = (nint)(&_Str->_Bx);
        }

        return (sbyte*)_Result;
    }

    /// <summary>
    /// Moves the leading int: copies it into _0 and then zeroes it in _Right, so only _0 keeps the
    /// value.
    /// </summary>
    [SpecialName()]
    public static unsafe std._Timevec* mp(std._Timevec* _0, std._Timevec* _Right)
    {
        *(int*)_0 = *(int*)_Right;
        *(int*)_Right = 0;
        return _0;
    }

    /// <summary>
    /// Same move as mp: _Right ends with a zero leading int.
    /// </summary>
    public static unsafe std._Timevec* mq(std._Timevec* _0, std._Timevec* _Right)
    {
        *(int*)_0 = *(int*)_Right;
        *(int*)_Right = 0;
        return _0;
    }

    /// <summary>
    /// Copies the leading int of _Right into _this and hands it to mr; unlike mp, _Right keeps its
    /// value.
    /// </summary>
    [SpecialName()]
    public static unsafe std.locale* ms(std.locale* _this, std.locale* _Right)
    {
        int _Right_impl = *(int*)_Right;
        *(int*)_this = _Right_impl;
        Module.mr(_Right_impl);
        return _this;
    }

    /// <summary>
    /// True only when getWin32Attributes returns exactly 2; any other result, 3 included, gives
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool isWin32Directory(std.d* name)
    {
        return getWin32Attributes(name) == 0x00000002;
    }

    /// <summary>
    /// True only when getWin32Attributes returns exactly 3.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool isWin32File(std.d* name)
    {
        return getWin32Attributes(name) == 0x00000003;
    }

    /// <summary>
    /// Device-side counterpart: compares getCeAttributes with 2.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool isCeDirectory(std.d* name)
    {
        return getCeAttributes(name) == 0x00000002;
    }

    /// <summary>
    /// Device-side counterpart: compares getCeAttributes with 3.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool isCeFile(std.d* name)
    {
        return getCeAttributes(name) == 0x00000003;
    }

    /// <summary>
    /// Builds the empty state: _Myres 15 keeps accessors on the inline branch because the heap test
    /// is 16 or more, _Mysize is 0 and the first inline byte is the terminator. The other
    /// constructors start the same way so ns never reads uninitialised fields.
    /// </summary>
    [SpecialName()]
    public static unsafe std.d* mt(std.d* _this)
    {
        _this->_Myres = 15;
        _this->_Mysize = 0;
        ((sbyte*)&_this->_Bx)[0] = (sbyte)0;
        return _this;
    }

    /// <summary>
    /// Copies all of _Right: offset 0 with count uint.MaxValue is passed to ns.
    /// </summary>
    [SpecialName()]
    public static unsafe std.d* mt(std.d* _this, std.d* _Right)
    {
        _this->_Myres = 15;
        _this->_Mysize = 0;
        ((sbyte*)&_this->_Bx)[0] = (sbyte)0;
        Module.ns(_this, _Right, 0u, uint.MaxValue);
        return _this;
    }

    /// <summary>
    /// The length comes from strlen, so _Ptr must be zero-terminated and any bytes after its first
    /// zero are not taken.
    /// </summary>
    [SpecialName()]
    public static unsafe std.d* mt(std.d* _this, sbyte* _Ptr)
    {
        _this->_Myres = 15;
        _this->_Mysize = 0;
        ((sbyte*)&_this->_Bx)[0] = (sbyte)0;
        uint _N = Module.strlen(_Ptr);
        Module.ns(_this, _Ptr, _N);
        return _this;
    }

    /// <summary>
    /// Frees the heap block only when _Myres is 16 or more, and does so before the reset, because
    /// resetting first would erase the only sign that a block exists. The record is left empty and
    /// usable.
    /// </summary>
    public static unsafe void mu(std.d* _this)
    {
        if (16u <= (uint)_this->_Myres)
        {
            Module.delete((void*)_this->_Bx._Ptr);
        }

        _this->_Myres = 15;
        _this->_Mysize = 0;
        ((sbyte*)&_this->_Bx)[0] = (sbyte)0;
    }

    /// <summary>
    /// Passes the whole of _Right to ns.
    /// </summary>
    public static unsafe std.d* mv(std.d* _this, std.d* _Right)
    {
        return Module.ns(_this, _Right, 0u, uint.MaxValue);
    }

    /// <summary>
    /// Length from strlen, so a terminated _Ptr is required.
    /// </summary>
    public static unsafe std.d* mv(std.d* _this, sbyte* _Ptr)
    {
        uint _N = Module.strlen(_Ptr);
        return Module.ns(_this, _Ptr, _N);
    }

    /// <summary>
    /// Passes all of _Right, offset 0 and count uint.MaxValue, to nr.
    /// </summary>
    public static unsafe std.d* mw(std.d* _this, std.d* _Right)
    {
        return Module.nr(_this, _Right, 0u, uint.MaxValue);
    }

    /// <summary>
    /// Passes a count of 1 with the single character _Ch to nr.
    /// </summary>
    public static unsafe std.d* mw(std.d* _this, sbyte _Ch)
    {
        return Module.nr(_this, 1u, _Ch);
    }

    /// <summary>
    /// Returns the base address plus _Off with no bounds check; _Off equal to _Mysize gives the
    /// terminator's position. Example: inline record, _Off 3 yields the address of _Bx plus 3.
    /// </summary>
    public static unsafe sbyte* mx(std.d* _this, uint _Off)
    {
        nint _Result;
        if (16u <= (uint)_this->_Myres)
        {
            _Result = _this->_Bx._Ptr;
        }
        else
        {
            _Result = (nint)(&_this->_Bx);
        }

        return (sbyte*)(_Result + (int)_Off);
    }

    /// <summary>
    /// Returns the heap pointer when _Myres is 16 or more, else the address of the inline _Bx.
    /// </summary>
    public static unsafe sbyte* my(std.d* _this)
    {
        nint _Result;
        if (16u <= (uint)_this->_Myres)
        {
            _Result = _this->_Bx._Ptr;
        }
        else
        {
            _Result = (nint)(&_this->_Bx);
        }

        return (sbyte*)_Result;
    }

    /// <summary>
    /// _Mysize counts characters without the terminator.
    /// </summary>
    public static unsafe uint mz(std.d* _this)
    {
        return (uint)_this->_Mysize;
    }

    /// <summary>
    /// Measures _Ptr with strlen and forwards to the four-argument na.
    /// </summary>
    public static unsafe uint na(std.d* _this, sbyte* _Ptr, uint _Off)
    {
        uint _N = Module.strlen(_Ptr);
        return Module.na(_this, _Ptr, _Off, _N);
    }

    /// <summary>
    /// Measures _Ptr with strlen and forwards to the four-argument nb.
    /// </summary>
    public static unsafe uint nb(std.d* _this, sbyte* _Ptr, uint _Off)
    {
        uint _N = Module.strlen(_Ptr);
        return Module.nb(_this, _Ptr, _Off, _N);
    }

    /// <summary>
    /// Treats retstr as raw storage: sets it empty, then has ns fill it from s starting at _Off for
    /// up to _Count characters.
    /// </summary>
    public static unsafe std.d* nc(std.d* s, std.d* retstr, uint _Off, uint _Count)
    {
        retstr->_Myres = 15;
        retstr->_Mysize = 0;
        ((sbyte*)&retstr->_Bx)[0] = (sbyte)0;
        Module.ns(retstr, s, _Off, _Count);
        return retstr;
    }

    /// <summary>
    /// A triple of nulls is the empty state with no block; the size and capacity helpers return 0
    /// when _Myfirst is null.
    /// </summary>
    [SpecialName()]
    public static unsafe std.ae* nd(std.ae* _0)
    {
        _0->_Myfirst = null;
        _0->_Mylast = null;
        _0->_Myend = null;
        return _0;
    }

    /// <summary>
    /// One block holds all the bytes, so a single delete frees it; nulling all three pointers makes
    /// a second call do nothing.
    /// </summary>
    public static unsafe void ne(std.ae* this_)
    {
        void* _First = (void*)this_->_Myfirst;
        if (_First != null)
        {
            Module.delete(_First);
        }

        this_->_Myfirst = null;
        this_->_Mylast = null;
        this_->_Myend = null;
    }

    /// <summary>
    /// Forwards with fill byte 0.
    /// </summary>
    public static unsafe void nf(std.ae* this_, uint _Newsize)
    {
        Module.nf(this_, _Newsize, (byte)0);
    }

    /// <summary>
    /// Size in bytes is _Mylast minus _Myfirst, or 0 with no block. Example: _Myfirst 0x1000 and
    /// _Mylast 0x1010 give 16.
    /// </summary>
    public static unsafe uint ng(std.ae* this_)
    {
        void* _First = (void*)this_->_Myfirst;
        int _Size;
        if (_First == null)
        {
            _Size = 0;
        }
        else
        {
            _Size = (int)this_->_Mylast - (int)_First;
        }

        return (uint)_Size;
    }

    /// <summary>
    /// Wide counterpart of mu: the heap test is 8 or more, and the reset sets _Myres 7 and zeroes
    /// the first 16-bit unit.
    /// </summary>
    public static unsafe void ni(std.q* this_)
    {
        if (8u <= (uint)this_->_Myres)
        {
            Module.delete((void*)this_->_Bx._Ptr);
        }

        this_->_Myres = 7;
        this_->_Mysize = 0;
        *(ushort*)&this_->_Bx = 0;
    }

    /// <summary>
    /// Returns the wide data pointer, choosing heap or inline by the threshold of 8.
    /// </summary>
    public static unsafe ushort* nj(std.q* this_)
    {
        nint _Result;
        if (8u <= (uint)this_->_Myres)
        {
            _Result = this_->_Bx._Ptr;
        }
        else
        {
            _Result = (nint)(&this_->_Bx);
        }

        return (ushort*)_Result;
    }

    [SpecialName()]
    public static unsafe std.u* nk(std.u* _0)
    {
        _0->_Myfirst = null;
        _0->_Mylast = null;
        _0->_Myend = null;
        return _0;
    }

    /// <summary>
    /// Resets every 28-byte element through qo before freeing the block, since deleting the block
    /// alone would not free the elements' own heap buffers.
    /// </summary>
    public static unsafe void nl(std.u* this_)
    {
        std.logic_error* _First = this_->_Myfirst;
        if (_First != null)
        {
            Module.qo((std.d*)_First, (std.d*)this_->_Mylast, (std.ba*)this_, default(std._Nonscalar_ptr_iterator_tag));
            Module.delete((void*)this_->_Myfirst);
        }

        this_->_Myfirst = null;
        this_->_Mylast = null;
        this_->_Myend = null;
    }

    /// <summary>
    /// Size in 28-byte elements. Example: 84 bytes between _Myfirst and _Mylast give 3.
    /// </summary>
    public static unsafe uint nm(std.u* this_)
    {
        std.logic_error* _First = this_->_Myfirst;
        int _Size;
        if (_First == null)
        {
            _Size = 0;
        }
        else
        {
            _Size = ((int)this_->_Mylast - (int)_First) / 28;
        }

        return (uint)_Size;
    }

    /// <summary>
    /// Drops the last element: when at least one exists, qo resets the 28 bytes ending at _Mylast,
    /// then _Mylast moves back 28; with no block or no elements nothing changes.
    /// </summary>
    public static unsafe void nq(std.u* this_)
    {
        std.logic_error* _First = this_->_Myfirst;
        if (_First != null)
        {
            std.logic_error* _Last = this_->_Mylast;
            if (((int)_Last - (int)_First) / 28 != 0)
            {
                Module.qo((std.d*)((nint)_Last - 28), (std.d*)_Last, (std.ba*)this_, default(std._Nonscalar_ptr_iterator_tag));
                this_->_Mylast = (std.logic_error*)((nint)this_->_Mylast - 28);
            }
        }
    }

    /// <summary>
    /// Copies from _Right starting at _Roff for up to _Count characters through ns.
    /// </summary>
    [SpecialName()]
    public static unsafe std.d* mt(std.d* _this, std.d* _Right, uint _Roff, uint _Count)
    {
        _this->_Myres = 15;
        _this->_Mysize = 0;
        ((sbyte*)&_this->_Bx)[0] = (sbyte)0;
        Module.ns(_this, _Right, _Roff, _Count);
        return _this;
    }

    public static unsafe std.d* nr(std.d* _this, std.d* _Right)
    {
        return Module.nr(_this, _Right, 0u, uint.MaxValue);
    }

    public static unsafe std.d* ns(std.d* _this, std.d* _Right)
    {
        return Module.ns(_this, _Right, 0u, uint.MaxValue);
    }

    /// <summary>
    /// Length from strlen, then the explicit-length ns.
    /// </summary>
    public static unsafe std.d* ns(std.d* _this, sbyte* _Ptr)
    {
        uint _N = Module.strlen(_Ptr);
        return Module.ns(_this, _Ptr, _N);
    }

    /// <summary>
    /// Same heap-or-inline choice as my.
    /// </summary>
    public static unsafe sbyte* nu(std.d* _this)
    {
        nint _Result;
        if (16u <= (uint)_this->_Myres)
        {
            _Result = _this->_Bx._Ptr;
        }
        else
        {
            _Result = (nint)(&_this->_Bx);
        }

        return (sbyte*)_Result;
    }

    /// <summary>
    /// Same heap-or-inline choice as my; the pointer stays valid only until the record changes.
    /// </summary>
    public static unsafe sbyte* xc(std.d* c_str)
    {
        nint _Result;
        if (16u <= (uint)c_str->_Myres)
        {
            _Result = c_str->_Bx._Ptr;
        }
        else
        {
            _Result = (nint)(&c_str->_Bx);
        }

        return (sbyte*)_Result;
    }

    /// <summary>
    /// The allocator records hold no state, so these constructors just return _0.
    /// </summary>
    [SpecialName()]
    public static unsafe std.bb* nv(std.bb* _0, std.at* _Al)
    {
        return _0;
    }

    [SpecialName()]
    public static unsafe std.at* nw(std.at* _0)
    {
        return _0;
    }

    [SpecialName()]
    public static unsafe std.at* nw(std.at* _0, std.at* __unnamed000)
    {
        return _0;
    }

    /// <summary>
    /// Iterator at _Myfirst; null when there is no block.
    /// </summary>
    public static unsafe std.ae.iterator* nx(std.ae* this_, std.ae.iterator* _Result)
    {
        _Result->_Ptr = this_->_Myfirst;
        return _Result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool ny(std.ae* this_, uint _Capacity)
    {
        this_->_Myfirst = null;
        this_->_Mylast = null;
        this_->_Myend = null;
        if (_Capacity == 0)
        {
            return false;
        }

        if (uint.MaxValue < _Capacity)
        {
            Module.ph(this_);
        }

        byte* _Ptr = (byte*)Module.@new(_Capacity);
        this_->_Myfirst = _Ptr;
        this_->_Mylast = _Ptr;
        this_->_Myend = _Ptr + _Capacity;
        return true;
    }

    /// <summary>
    /// Same release as ne: one delete, then all three pointers nulled.
    /// </summary>
    public static unsafe void nz(std.ae* this_)
    {
        void* _First = (void*)this_->_Myfirst;
        if (_First != null)
        {
            Module.delete(_First);
        }

        this_->_Myfirst = null;
        this_->_Mylast = null;
        this_->_Myend = null;
    }

    [SpecialName()]
    public static unsafe std.bc* oa(std.bc* _0, std.az* _Al)
    {
        return _0;
    }

    [SpecialName()]
    public static unsafe std.az* ob(std.az* _0)
    {
        return _0;
    }

    /// <summary>
    /// Same wide data pointer as nj.
    /// </summary>
    public static unsafe ushort* od(std.q* this_)
    {
        nint _Result;
        if (8u <= (uint)this_->_Myres)
        {
            _Result = this_->_Bx._Ptr;
        }
        else
        {
            _Result = (nint)(&this_->_Bx);
        }

        return (ushort*)_Result;
    }

    /// <summary>
    /// Capacity in 28-byte elements, _Myend minus _Myfirst divided by 28; 0 with no block.
    /// </summary>
    public static unsafe uint oe(std.u* this_)
    {
        std.logic_error* _First = this_->_Myfirst;
        int _Capacity;
        if (_First == null)
        {
            _Capacity = 0;
        }
        else
        {
            _Capacity = ((int)this_->_Myend - (int)_First) / 28;
        }

        return (uint)_Capacity;
    }

    /// <summary>
    /// Iterator at _Myfirst.
    /// </summary>
    public static unsafe std.u.iterator* of(std.u* this_, std.u.iterator* _Result)
    {
        _Result->_Ptr = this_->_Myfirst;
        return _Result;
    }

    public static unsafe std.u.const_iterator* of(std.u* this_, std.u.const_iterator* _Result)
    {
        _Result->_Ptr = this_->_Myfirst;
        return _Result;
    }

    /// <summary>
    /// Iterator at _Mylast, one past the last element.
    /// </summary>
    public static unsafe std.u.iterator* og(std.u* this_, std.u.iterator* _Result)
    {
        _Result->_Ptr = this_->_Mylast;
        return _Result;
    }

    /// <summary>
    /// True when no block exists or _Mylast equals _Myfirst.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool oh(std.u* this_)
    {
        std.logic_error* _First = this_->_Myfirst;
        int _Size;
        if (_First == null)
        {
            _Size = 0;
        }
        else
        {
            _Size = ((int)this_->_Mylast - (int)_First) / 28;
        }

        return _Size == 0;
    }

    /// <summary>
    /// po is called above 153391689, the largest count whose product with 28 fits in uint
    /// (153391689 times 28 is 4294967292). Otherwise works like ny in 28-byte units: capacity 2
    /// takes 56 bytes and sets _Myend to the block plus 56.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool oj(std.u* this_, uint _Capacity)
    {
        this_->_Myfirst = null;
        this_->_Mylast = null;
        this_->_Myend = null;
        if (_Capacity == 0)
        {
            return false;
        }

        if (153391689u < _Capacity)
        {
            Module.po(this_);
        }

        uint _Bytes = _Capacity * 28u;
        void* _Ptr = Module.@new(_Bytes);
        this_->_Myfirst = (std.logic_error*)_Ptr;
        this_->_Mylast = (std.logic_error*)_Ptr;
        this_->_Myend = (std.logic_error*)((int)_Bytes + (nint)_Ptr);
        return true;
    }

    /// <summary>
    /// Resets the elements in [_First, _Last) without freeing the block.
    /// </summary>
    public static unsafe void ok(std.u* this_, std.d* _First, std.d* _Last)
    {
        Module.qo(_First, _Last, (std.ba*)this_, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Same full teardown as nl.
    /// </summary>
    public static unsafe void ol(std.u* this_)
    {
        std.logic_error* _First = this_->_Myfirst;
        if (_First != null)
        {
            Module.qo((std.d*)_First, (std.d*)this_->_Mylast, (std.ba*)this_, default(std._Nonscalar_ptr_iterator_tag));
            Module.delete((void*)this_->_Myfirst);
        }

        this_->_Myfirst = null;
        this_->_Mylast = null;
        this_->_Myend = null;
    }

    /// <summary>
    /// Has re fill _Count elements from _Val starting at _Ptr and returns the slot past them.
    /// Example: _Count 3 returns _Ptr plus 84.
    /// </summary>
    public static unsafe std.d* om(std.u* this_, std.d* _Ptr, uint _Count, std.d* _Val)
    {
        Module.re(_Ptr, _Count, _Val, (std.ba*)this_, default(std._Nonscalar_ptr_iterator_tag));
        return (std.d*)((nint)_Ptr + (int)(_Count * 28));
    }

    [SpecialName()]
    public static unsafe std.bd* oo(std.bd* _0, std.ba* _Al)
    {
        return _0;
    }

    [SpecialName()]
    public static unsafe std.ba* op(std.ba* _0)
    {
        return _0;
    }

    /// <summary>
    /// Returns the raw pointer the iterator holds.
    /// </summary>
    public static unsafe byte* oq(std.ae.iterator* this_)
    {
        return (byte*)this_->_Ptr;
    }

    public static unsafe std.d* ot(std.u.const_iterator* this_)
    {
        return (std.d*)this_->_Ptr;
    }

    public static unsafe std.d* ov(std.u.iterator* this_)
    {
        return (std.d*)this_->_Ptr;
    }

    /// <summary>
    /// Frees with delete; the element count is ignored.
    /// </summary>
    public static unsafe void pb(std.at* this_, sbyte* _Ptr, uint _0)
    {
        Module.delete((void*)_Ptr);
    }

    /// <summary>
    /// Iterator at _Mylast.
    /// </summary>
    public static unsafe std.ae.iterator* pc(std.ae* this_, std.ae.iterator* _Result)
    {
        _Result->_Ptr = this_->_Mylast;
        return _Result;
    }

    /// <summary>
    /// Largest byte count reported for this record.
    /// </summary>
    public static unsafe uint pd(std.ae* this_)
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// Byte elements need no teardown, so there is nothing to do.
    /// </summary>
    public static unsafe void pf(std.ae* this_, byte* _First, byte* _Last)
    {
    }

    [SpecialName()]
    public static unsafe std.az* ob(std.az* _0, std.az* __unnamed000)
    {
        return _0;
    }

    /// <summary>
    /// Frees with delete; the count is ignored.
    /// </summary>
    public static unsafe void pi(std.az* this_, byte* _Ptr, uint _0)
    {
        Module.delete((void*)_Ptr);
    }

    /// <summary>
    /// Allocates _Count bytes.
    /// </summary>
    public static unsafe byte* pj(std.az* this_, uint _Count)
    {
        return (byte*)Module.@new(_Count);
    }

    public static unsafe void pl(std.bf* this_, ushort* _Ptr, uint _0)
    {
        Module.delete((void*)_Ptr);
    }

    /// <summary>
    /// Same limit that oj checks before multiplying by 28.
    /// </summary>
    public static unsafe uint pm(std.u* this_)
    {
        return 153391689;
    }

    [SpecialName()]
    public static unsafe std.ba* op(std.ba* _0, std.ba* __unnamed000)
    {
        return _0;
    }

    /// <summary>
    /// Frees with delete; the count is ignored.
    /// </summary>
    public static unsafe void pp(std.ba* this_, std.d* _Ptr, uint _0)
    {
        Module.delete((void*)_Ptr);
    }

    /// <summary>
    /// Allocates _Count times 28 bytes; _Count must stay within 153391689 so the product fits in
    /// uint.
    /// </summary>
    public static unsafe std.d* pq(std.ba* this_, uint _Count)
    {
        return (std.d*)Module.@new(_Count * 28u);
    }

    [SpecialName()]
    public static unsafe std.ae.iterator* pr(std.ae.iterator* _0, byte* _Ptr)
    {
        _0->_Ptr = _Ptr;
        return _0;
    }

    /// <summary>
    /// The iterator's leading int is its pointer; it moves by _Off bytes in place.
    /// </summary>
    public static unsafe std.ae.iterator* ps(std.ae.iterator* _0, int _Off)
    {
        *(int*)_0 += _Off;
        return _0;
    }

    public static unsafe byte* pt(std.ae.const_iterator* this_)
    {
        return (byte*)this_->_Ptr;
    }

    [SpecialName()]
    public static unsafe std.u.const_iterator* pu(std.u.const_iterator* _0, std.d* _Ptr)
    {
        *(int*)_0 = (int)_Ptr;
        return _0;
    }

    /// <summary>
    /// Moves by _Off whole 28-byte elements. Example: _Off 2 adds 56.
    /// </summary>
    public static unsafe std.u.const_iterator* pv(std.u.const_iterator* _0, int _Off)
    {
        *(int*)_0 += _Off * 28;
        return _0;
    }

    [SpecialName()]
    public static unsafe std.u.iterator* pw(std.u.iterator* _0, std.d* _Ptr)
    {
        *(int*)_0 = (int)_Ptr;
        return _0;
    }

    public static unsafe std.u.iterator* px(std.u.iterator* _0, int _Off)
    {
        *(int*)_0 += _Off * 28;
        return _0;
    }

    /// <summary>
    /// Moves back by _Off elements. Example: _Off 1 subtracts 28.
    /// </summary>
    public static unsafe std.u.iterator* py(std.u.iterator* _0, int _Off)
    {
        *(int*)_0 += _Off * -28;
        return _0;
    }

    /// <summary>
    /// Largest length reported for the sbyte buffer record.
    /// </summary>
    public static unsafe uint pz(std.d* _0)
    {
        return 4294967294u;
    }

    /// <summary>
    /// True when _Ptr lies in [begin, begin plus _Mysize) of the current data, so the end position
    /// itself counts as outside. Example: size 5 at B gives true for B+4 and false for B+5.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool qb(std.d* _0, sbyte* _Ptr)
    {
        uint _Myres = (uint)_0->_Myres;
        nint _Pbeg;
        if (16u <= _Myres)
        {
            _Pbeg = _0->_Bx._Ptr;
        }
        else
        {
            _Pbeg = (nint)(&_0->_Bx);
        }

        if (!((nuint)_Ptr < (nuint)_Pbeg))
        {
            if (!((nuint)(_0->_Mysize + _Pbeg) <= (nuint)_Ptr))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Capacity in bytes, _Myend minus _Myfirst; 0 with no block.
    /// </summary>
    public static unsafe uint qc(std.ae* this_)
    {
        void* _First = (void*)this_->_Myfirst;
        int _Capacity;
        if (_First == null)
        {
            _Capacity = 0;
        }
        else
        {
            _Capacity = (int)this_->_Myend - (int)_First;
        }

        return (uint)_Capacity;
    }

    /// <summary>
    /// Has rk write _Count copies of *_Val from _Ptr and returns _Ptr plus _Count.
    /// </summary>
    public static unsafe byte* qd(std.ae* this_, byte* _Ptr, uint _Count, byte* _Val)
    {
        Module.rk(_Ptr, _Count, _Val, (std.az*)this_, default(std._Scalar_ptr_iterator_tag));
        return (byte*)((nint)_Ptr + (int)_Count);
    }

    public static unsafe uint qe(std.az* this_)
    {
        return uint.MaxValue;
    }

    public static unsafe ushort* xd(std.q* s)
    {
        nint _Result;
        if (8u <= (uint)s->_Myres)
        {
            _Result = s->_Bx._Ptr;
        }
        else
        {
            _Result = (nint)(&s->_Bx);
        }

        return (ushort*)_Result;
    }

    public static unsafe uint qf(std.ba* this_)
    {
        return 153391689;
    }

    [SpecialName()]
    public static unsafe std.ae.const_iterator* qg(std.ae.const_iterator* _0, byte* _Ptr)
    {
        _0->_Ptr = _Ptr;
        return _0;
    }

    /// <summary>
    /// True when the two pointers differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool qh(std.ae.const_iterator* this_, std.ae.const_iterator* _Right)
    {
        int _Differ;
        if (this_->_Ptr == _Right->_Ptr)
        {
            _Differ = 0;
        }
        else
        {
            _Differ = 1;
        }

        return _Differ != 0;
    }

    /// <summary>
    /// Distance in 28-byte elements. Example: 56 bytes apart give 2.
    /// </summary>
    public static unsafe int qi(std.u.const_iterator* this_, std.u.const_iterator* _Right)
    {
        return (*(int*)this_ - *(int*)_Right) / 28;
    }

    public static unsafe sbyte* qj(std.at* this_, uint _Count)
    {
        return (sbyte*)Module.@new(_Count);
    }

    public static unsafe uint qk(std.at* this_)
    {
        return uint.MaxValue;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool ql(std.ae.const_iterator* this_, std.ae.const_iterator* _Right)
    {
        return this_->_Ptr == _Right->_Ptr;
    }

    /// <summary>
    /// True when the strings differ: rc compares all of _Left with strlen of _Right characters, so
    /// equal leading text of different lengths still counts as different.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool qm(std.d* _Left, sbyte* _Right)
    {
        uint _Count = Module.strlen(_Right);
        int _Differ;
        if (Module.rc(_Left, 0u, (uint)_Left->_Mysize, _Right, _Count) == 0)
        {
            _Differ = 0;
        }
        else
        {
            _Differ = 1;
        }

        return _Differ != 0;
    }

    /// <summary>
    /// True only when rc reports equal content and equal length.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool qn(std.d* _Left, sbyte* _Right)
    {
        uint _Count = Module.strlen(_Right);
        return Module.rc(_Left, 0u, (uint)_Left->_Mysize, _Right, _Count) == 0;
    }

    public static unsafe void qo(std.d* _First, std.d* _Last, std.ba* _Al)
    {
        Module.qo(_First, _Last, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    public static unsafe void qp(std.d* _First, uint _Count, std.d* _Val, std.ba* _Al)
    {
        Module.re(_First, _Count, _Val, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    public static unsafe byte* qq(byte* _First, byte* _Last, byte* _Dest)
    {
        return Module.rf(_First, _Last, _Dest, default(std._Scalar_ptr_iterator_tag));
    }

    public static unsafe void qr(byte* _First, byte* _Last, std.az* _Al)
    {
    }

    public static unsafe byte* qs(std.ae* this_, byte* _First, byte* _Last, byte* _Ptr)
    {
        return Module.rn(_First, _Last, _Ptr, (std.az*)this_, default(std._Scalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Writes *_Val into each byte of [_First, _Last), reading it anew each step; an empty range
    /// writes nothing.
    /// </summary>
    public static unsafe void qt(byte* _First, byte* _Last, byte* _Val)
    {
        if (_First != _Last)
        {
            do
            {
                *_First = *_Val;
                _First += 1;
            } while (_First != _Last);
        }
    }

    public static unsafe byte* qu(byte* _First, byte* _Last, byte* _Dest)
    {
        return Module.rh(_First, _Last, _Dest, default(std._Scalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Allocates _Count bytes; the second argument only picks the overload.
    /// </summary>
    public static unsafe byte* qv(uint _Count, byte* __unnamed001)
    {
        return (byte*)Module.@new(_Count);
    }

    public static unsafe std.d* qw(std.u* this_, std.d* _First, std.d* _Last, std.d* _Ptr)
    {
        return Module.ro(_First, _Last, _Ptr, (std.ba*)this_, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Gives each 28-byte element in the range _Val through ns with the full range; the elements
    /// must already be constructed, because ns receives them as existing records.
    /// </summary>
    public static unsafe void qx(std.d* _First, std.d* _Last, std.d* _Val)
    {
        if (_First != _Last)
        {
            do
            {
                Module.ns(_First, _Val, 0u, uint.MaxValue);
                _First = (std.d*)((nint)_First + 28);
            } while (_First != _Last);
        }
    }

    public static unsafe std.d* qy(std.d* _First, std.d* _Last, std.d* _Dest)
    {
        return Module.rj(_First, _Last, _Dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Allocates _Count times 28 bytes.
    /// </summary>
    public static unsafe std.d* qz(uint _Count, std.d* __unnamed001)
    {
        return (std.d*)Module.@new(_Count * 28u);
    }

    public static unsafe void ra(byte* _First, uint _Count, byte* _Val, std.az* _Al)
    {
        Module.rk(_First, _Count, _Val, _Al, default(std._Scalar_ptr_iterator_tag));
    }

    public static unsafe sbyte* rb(uint _Count, sbyte* __unnamed001)
    {
        return (sbyte*)Module.@new(_Count);
    }

    /// <summary>
    /// Measures _Ptr with strlen and compares it with all of this_.
    /// </summary>
    public static unsafe int rc(std.d* this_, sbyte* _Ptr)
    {
        uint _Count = Module.strlen(_Ptr);
        return Module.rc(this_, 0u, (uint)this_->_Mysize, _Ptr, _Count);
    }

    /// <summary>
    /// Three-way comparison of this_ from _Off for up to _N0 characters against _Count bytes at
    /// _Ptr; wv is called when _Off is past _Mysize.
    /// </summary>
    public static unsafe int rc(std.d* this_, uint _Off, uint _N0, sbyte* _Ptr, uint _Count)
    {
        if ((uint)this_->_Mysize < _Off)
        {
            Module.wv((std._String_base*)this_);
        }

        // Clamps the compared span to what remains after _Off. Example: size 5, _Off 3 and _N0 10
        // compare only 2 characters.
        uint _Rest = (uint)this_->_Mysize - _Off;
        if (_Rest < _N0)
        {
            _N0 = _Rest;
        }

        if (_N0 != 0)
        {
            uint _Len;
            // Only the shorter of the two lengths goes to memcmp; a nonzero result decides at
            // once.
            if (_N0 < _Count)
            {
                _Len = _N0;
            }
            else
            {
                _Len = _Count;
            }

            nint _Buf;
            if (16u <= (uint)this_->_Myres)
            {
                _Buf = this_->_Bx._Ptr;
            }
            else
            {
                _Buf = (nint)(&this_->_Bx);
            }

            int _Ans = Module.memcmp((void*)(_Buf + (int)_Off), _Ptr, _Len);
            if (_Ans != 0)
            {
                return _Ans;
            }
        }

        // With equal leading bytes the shorter side sorts first. Example: "ab" against "abc" gives
        // -1 and "abc" against "ab" gives 1.
        if (_N0 < _Count)
        {
            return -1;
        }

        if (_N0 != _Count)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Tag value only, picking the non-scalar overloads.
    /// </summary>
    public static unsafe std._Nonscalar_ptr_iterator_tag rd(std.d** __unnamed000, std.d** __unnamed001)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// For each 28-byte element, frees its heap buffer when _Myres is 16 or more and resets it to
    /// empty. The gap between _First and _Last must be a whole number of elements, or the step of
    /// 28 never lands on _Last.
    /// </summary>
    public static unsafe void qo(std.d* _First, std.d* _Last, std.ba* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            do
            {
                if (16u <= (uint)_First->_Myres)
                {
                    Module.delete((void*)_First->_Bx._Ptr);
                }

                _First->_Myres = 15;
                _First->_Mysize = 0;
                ((sbyte*)&_First->_Bx)[0] = (sbyte)0;
                _First = (std.d*)((nint)_First + 28);
            } while (_First != _Last);
        }
    }

    /// <summary>
    /// memmove copies the bytes in [_First, _Last) to _Dest; the return is _Dest plus the count,
    /// the end of the written range.
    /// </summary>
    public static unsafe byte* rf(byte* _First, byte* _Last, byte* _Dest, std._Scalar_ptr_iterator_tag __unnamed003)
    {
        int _Count = (int)(_Last - _First);
        return (byte*)((nint)Module.memmove(_Dest, _First, (uint)_Count) + _Count);
    }

    /// <summary>
    /// Byte elements need no teardown.
    /// </summary>
    public static unsafe void qr(byte* _First, byte* _Last, std.az* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    public static unsafe byte* rg(byte* _First, byte* _Last, byte* _Dest, std.az* _Al)
    {
        return Module.rn(_First, _Last, _Dest, _Al, default(std._Scalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Fills the range that ends at _Dest: writes to [_Dest minus count, _Dest) and returns its
    /// start. Example: 4 bytes with _Dest 0x2010 write 0x200C to 0x200F and return 0x200C.
    /// </summary>
    public static unsafe byte* rh(byte* _First, byte* _Last, byte* _Dest, std._Scalar_ptr_iterator_tag __unnamed003)
    {
        int _Count = (int)(_Last - _First);
        return (byte*)Module.memmove((void*)((nint)_Dest - _Count), _First, (uint)_Count);
    }

    public static unsafe std.d* ri(std.d* _First, std.d* _Last, std.d* _Dest, std.ba* _Al)
    {
        return Module.ro(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Copies 28-byte elements from back to front, each through ns with the full range, so a
    /// destination that overlaps to the right of the source does not overwrite unread elements.
    /// Returns the first element written.
    /// </summary>
    public static unsafe std.d* rj(std.d* _First, std.d* _Last, std.d* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            do
            {
                _Last = (std.d*)((nint)_Last - 28);
                _Dest = (std.d*)((nint)_Dest - 28);
                Module.ns(_Dest, _Last, 0u, uint.MaxValue);
            } while (_Last != _First);
        }

        return _Dest;
    }

    /// <summary>
    /// Writes *_Val into _Count consecutive bytes; a count of 0 writes nothing.
    /// </summary>
    public static unsafe void rk(byte* _First, uint _Count, byte* _Val, std.az* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004)
    {
        uint _Idx;
        var _First_impl = _First;
        if (0 < _Count)
        {
            _Idx = _Count;
            do
            {
                *_First_impl = *_Val;
                _First_impl += 1;
                _Idx -= 1;
            } while (_Idx > 0);
        }
    }

    /// <summary>
    /// Forwards to rq, which constructs a copy of _Val at _Ptr.
    /// </summary>
    public static unsafe void rl(std.ba* this_, std.d* _Ptr, std.d* _Val)
    {
        Module.rq(_Ptr, _Val);
    }

    /// <summary>
    /// Frees the element's heap buffer when present and resets it to empty; the storage itself is
    /// not released.
    /// </summary>
    public static unsafe void rm(std.ba* this_, std.d* _Ptr)
    {
        if (16u <= (uint)_Ptr->_Myres)
        {
            Module.delete((void*)_Ptr->_Bx._Ptr);
        }

        _Ptr->_Myres = 15;
        _Ptr->_Mysize = 0;
        ((sbyte*)&_Ptr->_Bx)[0] = (sbyte)0;
    }

    /// <summary>
    /// Forward copy through memmove; returns _Dest plus the byte count.
    /// </summary>
    public static unsafe byte* rn(byte* _First, byte* _Last, byte* _Dest, std.az* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004)
    {
        uint _Count = (uint)(int)(_Last - _First);
        return (byte*)((nint)Module.memmove(_Dest, _First, _Count) + (int)_Count);
    }

    /// <summary>
    /// Writes *_Val into _Count bytes; 0 writes nothing.
    /// </summary>
    public static unsafe void rp(byte* _First, uint _Count, byte* _Val)
    {
        if (0 < _Count)
        {
            uint _Idx = _Count;
            do
            {
                *_First = *_Val;
                _First += 1;
                _Idx -= 1;
            } while (_Idx > 0);
        }
    }

    /// <summary>
    /// Constructs a copy of _Val in place: a null _Ptr skips construction, otherwise the record is
    /// set empty and filled by ns.
    /// </summary>
    public static unsafe void rq(std.d* _Ptr, std.d* _Val)
    {
        std.d* _Where = _Ptr;
        bool _Constructed = false;
        try
        {
            if (_Ptr != null)
            {
                _Ptr->_Myres = 15;
                _Ptr->_Mysize = 0;
                ((sbyte*)&_Ptr->_Bx)[0] = (sbyte)0;
                Module.ns(_Ptr, _Val, 0u, uint.MaxValue);
            }

            // Set only after construction succeeds, so the finally block can tell a normal exit
            // from an exception.
            _Constructed = true;
        }
        finally
        {
            // On an exception the placement release is called, and its empty body leaves the
            // storage untouched.
            if (!_Constructed)
            {
                Module.delete((void*)_Where, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Same element reset as rm, without an allocator argument.
    /// </summary>
    public static unsafe void rr(std.d* _Ptr)
    {
        if (16u <= (uint)_Ptr->_Myres)
        {
            Module.delete((void*)_Ptr->_Bx._Ptr);
        }

        _Ptr->_Myres = 15;
        _Ptr->_Mysize = 0;
        ((sbyte*)&_Ptr->_Bx)[0] = (sbyte)0;
    }

    /// <summary>
    /// Frees the heap buffer and resets the record, then deletes the record itself only when bit 0
    /// of flags is set; the returned pointer is dangling in that case.
    /// </summary>
    public static unsafe void* rs(std.d* this_, uint flags)
    {
        if (16u <= (uint)this_->_Myres)
        {
            Module.delete((void*)this_->_Bx._Ptr);
        }

        this_->_Myres = 15;
        this_->_Mysize = 0;
        ((sbyte*)&this_->_Bx)[0] = (sbyte)0;
        if ((flags & 1u) != 0)
        {
            Module.delete(this_);
        }

        return this_;
    }

    /// <summary>
    /// _N counts 16-bit units, so 2 times _N bytes move; overlap is allowed.
    /// </summary>
    public static unsafe ushort* wmemmove(ushort* _S1, ushort* _S2, uint _N)
    {
        return (ushort*)Module.memmove(_S1, _S2, _N * 2);
    }

    /// <summary>
    /// Writes _C into _N units and returns the start; 0 writes nothing.
    /// </summary>
    public static unsafe ushort* wmemset(ushort* _S, ushort _C, uint _N)
    {
        uint _Idx;
        ushort* _tmp = _S;
        if (0 < _N)
        {
            _Idx = _N;
            do
            {
                *_tmp = _C;
                _tmp += 1;
                _Idx -= 1;
            } while (_Idx > 0);
        }

        return _S;
    }

    /// <summary>
    /// Same as wmemmove; shifting left by 1 doubles the unit count into bytes.
    /// </summary>
    public static unsafe ushort* rt(ushort* _First1, ushort* _First2, uint _Count)
    {
        return (ushort*)Module.memmove(_First1, _First2, _Count << 1);
    }

    /// <summary>
    /// Writes _Ch into _Count units and returns the start unchanged.
    /// </summary>
    public static unsafe ushort* ly(ushort* _First, uint _Count, ushort _Ch)
    {
        uint _Idx;
        if (0 < _Count)
        {
            _Idx = _Count;
            var _First_impl = _First;
            do
            {
                *_First_impl = _Ch;
                _First_impl += 1;
                _Idx -= 1;
            } while (_Idx > 0);
        }

        return _First;
    }

    /// <summary>
    /// Turns a type number into a one-bit mask. Example: 3 gives 8; C# uses only the low 5 bits of
    /// the shift count, so 32 gives 1.
    /// </summary>
    public static int ru(int type)
    {
        return 1 << type;
    }

    /// <summary>
    /// Bits 12 and 13 of flags. Example: 0x00031010 gives 1.
    /// </summary>
    public static int rv(uint flags)
    {
        return (int)(flags >> 12) & 3;
    }

    /// <summary>
    /// Bits 16 to 19 of flags. Example: 0x00031010 gives 3.
    /// </summary>
    public static int rw(uint flags)
    {
        return (int)(flags >> 16) & 15;
    }

    /// <summary>
    /// Low 12 bits of flags, 0 to 4095. Example: 0x00031010 gives 16.
    /// </summary>
    public static int unitsperline_from_flags(uint flags)
    {
        return (int)flags & 4095;
    }

    /// <summary>
    /// A null window clears bit 0x4 and the stored pointer; otherwise the pointer is stored before
    /// the bit is set, so the bit is set only while g_debugWindow is non-null.
    /// </summary>
    public static unsafe void DebugRegisterWindow(CDebugWindow* wnd)
    {
        if (wnd == null)
        {
            g_debugOutputFlags &= ~0x00000004;
            g_debugWindow = null;
        }
        else
        {
            g_debugWindow = wnd;
            g_debugOutputFlags |= 0x00000004;
        }
    }

    /// <summary>
    /// Each routine below sets or clears a single bit of g_debugOutputFlags and leaves the others
    /// alone: 0x10 here, then 0x2 and 0x1.
    /// </summary>
    public static void DebugNoStdOut()
    {
        g_debugOutputFlags &= ~0x00000010;
    }

    public static void DebugStdOut()
    {
        g_debugOutputFlags |= 0x00000010;
    }

    public static void DebugNoMessagebox()
    {
        g_debugOutputFlags &= ~0x00000002;
    }

    public static void DebugMessagebox()
    {
        g_debugOutputFlags |= 0x00000002;
    }

    public static void DebugNoOutputDebugString()
    {
        g_debugOutputFlags &= ~0x00000001;
    }

    public static void DebugOutputDebugString()
    {
        g_debugOutputFlags |= 0x00000001;
    }

    public static unsafe void wdebugoutput(ushort* wbuf)
    {
        return;
    }

    /// <summary>
    /// Clears bit 16 with 0xFFFEFFFF, the lowest bit of the field rw reads, and calls the
    /// three-argument overload with 0 first. Example: 0x00031010 becomes 0x00021010, so rw drops
    /// from 3 to 2.
    /// </summary>
    public static unsafe void bighexdump(std.ae* data, uint flags)
    {
        Module.bighexdump(0u, data, flags & 0xFFFEFFFFu);
    }

    /// <summary>
    /// Constant false; nothing is examined.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool isSmartphone()
    {
        return false;
    }

    /// <summary>
    /// Copies exactly _Count bytes through ns, zero bytes included, unlike the strlen overload.
    /// </summary>
    [SpecialName()]
    public static unsafe std.d* mt(std.d* _this, sbyte* _Ptr, uint _Count)
    {
        _this->_Myres = 15;
        _this->_Mysize = 0;
        ((sbyte*)&_this->_Bx)[0] = (sbyte)0;
        Module.ns(_this, _Ptr, _Count);
        return _this;
    }

    /// <summary>
    /// Length from strlen, then nr with pointer and count.
    /// </summary>
    public static unsafe std.d* mw(std.d* _this, sbyte* _Ptr)
    {
        uint _Count = Module.strlen(_Ptr);
        return Module.nr(_this, _Ptr, _Count);
    }

    /// <summary>
    /// Shrinking or same size passes _Newsize to oy with uint.MaxValue; growing passes the
    /// shortfall and a zero byte to nr. Example: size 5 to 8 gives a count of 3.
    /// </summary>
    public static unsafe void rz(std.d* _this, uint _Newsize)
    {
        uint _Size = (uint)_this->_Mysize;
        if (_Newsize <= _Size)
        {
            Module.oy(_this, _Newsize, uint.MaxValue);
        }
        else
        {
            Module.nr(_this, _Newsize - _Size, (sbyte)0);
        }
    }

    /// <summary>
    /// True when _Mysize is 0, whether storage is inline or heap.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool sb(std.d* _this)
    {
        return _this->_Mysize == 0;
    }

    /// <summary>
    /// Empty wide record: _Myres 7 keeps the inline branch, since the heap test is 8 or more.
    /// </summary>
    [SpecialName()]
    public static unsafe std.q* sd(std.q* _0)
    {
        _0->_Myres = 7;
        _0->_Mysize = 0;
        *(ushort*)&_0->_Bx = 0;
        return _0;
    }

    /// <summary>
    /// Starts empty and copies all of _Right through sh.
    /// </summary>
    [SpecialName()]
    public static unsafe std.q* sd(std.q* _0, std.q* _Right)
    {
        _0->_Myres = 7;
        _0->_Mysize = 0;
        *(ushort*)&_0->_Bx = 0;
        Module.sh(_0, _Right, 0u, uint.MaxValue);
        return _0;
    }

    /// <summary>
    /// Offset is in 16-bit units. Example: _Off 3 is 6 bytes past the base.
    /// </summary>
    public static unsafe ushort* se(std.q* this_, uint _Off)
    {
        nint _Buf;
        if (8u <= (uint)this_->_Myres)
        {
            _Buf = this_->_Bx._Ptr;
        }
        else
        {
            _Buf = (nint)(&this_->_Bx);
        }

        return (ushort*)(_Buf + (int)(_Off * 2));
    }

    /// <summary>
    /// _Mysize counts 16-bit units.
    /// </summary>
    public static unsafe uint sf(std.q* this_)
    {
        return (uint)this_->_Mysize;
    }

    /// <summary>
    /// Wide form of rz: shrinking goes to sm, growing passes the shortfall with a zero unit to sl.
    /// </summary>
    public static unsafe void sg(std.q* _this, uint _Newsize)
    {
        uint _Size = (uint)_this->_Mysize;
        if (_Newsize <= _Size)
        {
            Module.sm(_this, _Newsize, uint.MaxValue);
        }
        else
        {
            Module.sl(_this, _Newsize - _Size, (ushort)0);
        }
    }

    /// <summary>
    /// Length from strlen, then nr with pointer and count.
    /// </summary>
    public static unsafe std.d* nr(std.d* _this, sbyte* _Ptr)
    {
        uint _Count = Module.strlen(_Ptr);
        return Module.nr(_this, _Ptr, _Count);
    }

    /// <summary>
    /// Same as rz but new characters are _Ch instead of zero.
    /// </summary>
    public static unsafe void rz(std.d* _this, uint _Newsize, sbyte _Ch)
    {
        uint _Size = (uint)_this->_Mysize;
        if (_Newsize <= _Size)
        {
            Module.oy(_this, _Newsize, uint.MaxValue);
        }
        else
        {
            Module.nr(_this, _Newsize - _Size, _Ch);
        }
    }

    /// <summary>
    /// Const iterator at _Myfirst.
    /// </summary>
    public static unsafe std.ae.const_iterator* nx(std.ae* this_, std.ae.const_iterator* _Result)
    {
        _Result->_Ptr = this_->_Myfirst;
        return _Result;
    }

    /// <summary>
    /// Same as sg but new units are _Ch.
    /// </summary>
    public static unsafe void sg(std.q* _this, uint _Newsize, ushort _Ch)
    {
        uint _Size = (uint)_this->_Mysize;
        if (_Newsize <= _Size)
        {
            Module.sm(_this, _Newsize, uint.MaxValue);
        }
        else
        {
            Module.sl(_this, _Newsize - _Size, _Ch);
        }
    }

    [SpecialName()]
    public static unsafe std.bu* si(std.bu* _0, std.bf* _Al)
    {
        return _0;
    }

    [SpecialName()]
    public static unsafe std.bf* sj(std.bf* _0)
    {
        return _0;
    }

    [SpecialName()]
    public static unsafe std.bf* sj(std.bf* _0, std.bf* __unnamed000)
    {
        return _0;
    }

    /// <summary>
    /// Moves a byte const iterator by _Off bytes.
    /// </summary>
    public static unsafe std.ae.const_iterator* so(std.ae.const_iterator* _0, int _Off)
    {
        *(int*)_0 += _Off;
        return _0;
    }

    /// <summary>
    /// Largest length reported for the wide record.
    /// </summary>
    public static unsafe uint sp(std.q* this_)
    {
        return 2147483646;
    }

    /// <summary>
    /// Allocates _Count 16-bit units, 2 bytes each.
    /// </summary>
    public static unsafe ushort* sr(std.bf* this_, uint _Count)
    {
        return (ushort*)Module.@new(_Count << 1);
    }

    /// <summary>
    /// Largest unit count reported by this allocator.
    /// </summary>
    public static unsafe uint ss(std.bf* this_)
    {
        return 2147483647;
    }

    /// <summary>
    /// Compares with _Right's own _Mysize instead of strlen, so zero bytes inside the data take
    /// part; true when rc gives 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool qn(std.d* _Left, std.d* _Right)
    {
        int _Pstr;
        uint _Mysize = (uint)_Right->_Mysize;
        if (16u <= (uint)_Right->_Myres)
        {
            _Pstr = (int)_Right->_Bx._Ptr;
        }
        else
        {
            _Pstr = (int)(&_Right->_Bx);
        }

        return Module.rc(_Left, 0u, (uint)_Left->_Mysize, (sbyte*)_Pstr, _Mysize) == 0;
    }

    /// <summary>
    /// Allocates _Count 16-bit units.
    /// </summary>
    public static unsafe ushort* st(uint _Count, ushort* __unnamed001)
    {
        return (ushort*)Module.@new(_Count << 1);
    }

    /// <summary>
    /// Three-way comparison of whole records; the length comes from _Right's _Mysize.
    /// </summary>
    public static unsafe int rc(std.d* _Left, std.d* _Right)
    {
        int _Pstr;
        uint _Mysize = (uint)_Right->_Mysize;
        if (16u <= (uint)_Right->_Myres)
        {
            _Pstr = (int)_Right->_Bx._Ptr;
        }
        else
        {
            _Pstr = (int)(&_Right->_Bx);
        }

        return Module.rc(_Left, 0u, (uint)_Left->_Mysize, (sbyte*)_Pstr, _Mysize);
    }

    /// <summary>
    /// Length in 16-bit units.
    /// </summary>
    public static unsafe uint su(ushort* _First)
    {
        return Module.wcslen(_First);
    }

    /// <summary>
    /// Sets retstr empty, then has sh fill it from wbuf using wcslen as the length.
    /// </summary>
    public static unsafe std.q* ToWString(std.q* retstr, ushort* wbuf)
    {
        retstr->_Myres = 7;
        retstr->_Mysize = 0;
        *(ushort*)&retstr->_Bx = 0;
        uint _N = Module.wcslen(wbuf);
        Module.sh(retstr, wbuf, _N);
        return retstr;
    }

    /// <summary>
    /// Sets retstr empty, then ns fills it from buf using strlen as the length.
    /// </summary>
    public static unsafe std.d* ToString(std.d* retstr, sbyte* buf)
    {
        retstr->_Myres = 15;
        retstr->_Mysize = 0;
        ((sbyte*)&retstr->_Bx)[0] = (sbyte)0;
        uint _N = Module.strlen(buf);
        Module.ns(retstr, buf, _N);
        return retstr;
    }

    /// <summary>
    /// Same steps as ToString for an sbyte buffer.
    /// </summary>
    public static unsafe std.d* ToTString(std.d* retstr, sbyte* buf)
    {
        retstr->_Myres = 15;
        retstr->_Mysize = 0;
        ((sbyte*)&retstr->_Bx)[0] = (sbyte)0;
        uint _N = Module.strlen(buf);
        Module.ns(retstr, buf, _N);
        return retstr;
    }

    /// <summary>
    /// Copies every character of str, including inner zero bytes, since the length comes from str's
    /// record.
    /// </summary>
    public static unsafe std.d* ToString(std.d* retstr, std.d* str)
    {
        retstr->_Myres = 15;
        retstr->_Mysize = 0;
        ((sbyte*)&retstr->_Bx)[0] = (sbyte)0;
        Module.ns(retstr, str, 0u, uint.MaxValue);
        return retstr;
    }

    /// <summary>
    /// Hands str's character pointer to the ToWString overload that takes an sbyte pointer.
    /// </summary>
    public static unsafe std.q* ToWString(std.q* retstr, std.d* str)
    {
        int _Buf;
        if (16u <= (uint)str->_Myres)
        {
            _Buf = (int)str->_Bx._Ptr;
        }
        else
        {
            _Buf = (int)(&str->_Bx);
        }

        Module.ToWString(retstr, (sbyte*)_Buf);
        return retstr;
    }

    /// <summary>
    /// Hands str's pointer to ToTString, which measures it again with strlen, so anything after an
    /// inner zero byte is not copied.
    /// </summary>
    public static unsafe std.d* ToTString(std.d* retstr, std.d* str)
    {
        int _Buf;
        if (16u <= (uint)str->_Myres)
        {
            _Buf = (int)str->_Bx._Ptr;
        }
        else
        {
            _Buf = (int)(&str->_Bx);
        }

        Module.ToTString(retstr, (sbyte*)_Buf);
        return retstr;
    }

    /// <summary>
    /// Hands the wide pointer to the ToString overload that takes a ushort pointer.
    /// </summary>
    public static unsafe std.d* ToString(std.d* retstr, std.q* wstr)
    {
        int _Buf;
        if (8u <= (uint)wstr->_Myres)
        {
            _Buf = (int)wstr->_Bx._Ptr;
        }
        else
        {
            _Buf = (int)(&wstr->_Bx);
        }

        Module.ToString(retstr, (ushort*)_Buf);
        return retstr;
    }

    /// <summary>
    /// Starts retstr empty and copies all of wstr through sh.
    /// </summary>
    public static unsafe std.q* ToWString(std.q* retstr, std.q* wstr)
    {
        retstr->_Myres = 7;
        retstr->_Mysize = 0;
        *(ushort*)&retstr->_Bx = 0;
        Module.sh(retstr, wstr, 0u, uint.MaxValue);
        return retstr;
    }

    /// <summary>
    /// Hands the wide pointer to the ToTString overload that takes a ushort pointer.
    /// </summary>
    public static unsafe std.d* ToTString(std.d* retstr, std.q* wstr)
    {
        int _Buf;
        if (8u <= (uint)wstr->_Myres)
        {
            _Buf = (int)wstr->_Bx._Ptr;
        }
        else
        {
            _Buf = (int)(&wstr->_Bx);
        }

        Module.ToTString(retstr, (ushort*)_Buf);
        return retstr;
    }

    /// <summary>
    /// Strips trailing whitespace in place by writing zeros from the end. Example: "hi \n" becomes
    /// "hi". For an empty string end starts before str and nothing runs; an all-space string stops
    /// once end passes the start.
    /// </summary>
    public static unsafe void chomp(sbyte* str)
    {
        sbyte* end;
        uint _Len = Module.strlen(str);
        end = str + _Len - 1;
        if (end >= str)
        {
            // The byte cast keeps isspace's argument in the unsigned char range even for bytes
            // above 127.
            while (Module.isspace((byte)*end) != 0)
            {
                *end = (sbyte)0;
                end -= 1;
                if (end < str)
                {
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Case-insensitive three-way comparison through _stricmp, which stops at the first zero byte,
    /// so content after an inner zero is ignored.
    /// </summary>
    public static unsafe int stringicompare(std.d* a, std.d* b)
    {
        int _Ptr;
        if (16u <= (uint)b->_Myres)
        {
            _Ptr = (int)b->_Bx._Ptr;
        }
        else
        {
            _Ptr = (int)(&b->_Bx);
        }

        nint _Ptr_impl;
        if (16u <= (uint)a->_Myres)
        {
            _Ptr_impl = a->_Bx._Ptr;
        }
        else
        {
            _Ptr_impl = (nint)(&a->_Bx);
        }

        return Module._stricmp((sbyte*)_Ptr_impl, (sbyte*)_Ptr);
    }

    /// <summary>
    /// Passes each of nLength bytes to nr with a count of 1, keeping printable ASCII 32 to 126 and
    /// using '.' (46) otherwise. Example: 0x41 0x0A gives "A.".
    /// </summary>
    public static unsafe void dumpascii(std.d* str, byte* buf, int nLength)
    {
        if (nLength != 0)
        {
            uint _Idx = (uint)nLength;
            do
            {
                byte _ch = *buf++;
                int _Shown;
                if (_ch >= 32u && _ch <= 126u)
                {
                    _Shown = _ch;
                }
                else
                {
                    _Shown = 46;
                }

                Module.nr(str, 1u, (sbyte)_Shown);
                _Idx -= 1;
            } while (_Idx > 0);
        }
    }

    /// <summary>
    /// Passes a space, 32, to nr n times, one character per call; n of 0 does nothing.
    /// </summary>
    public static unsafe void writespaces(std.d* str, int n)
    {
        if (n != 0)
        {
            uint _Idx = (uint)n;
            do
            {
                Module.nr(str, 1u, (sbyte)32);
                _Idx -= 1;
            } while (_Idx > 0);
        }
    }

    /// <summary>
    /// Begin iterator holding the current data pointer.
    /// </summary>
    public static unsafe std.d.const_iterator* sv(std.d* this_, std.d.const_iterator* _Result)
    {
        int _Ptr;
        if (16u <= (uint)this_->_Myres)
        {
            _Ptr = (int)this_->_Bx._Ptr;
        }
        else
        {
            _Ptr = (int)(&this_->_Bx);
        }

        *(int*)_Result = _Ptr;
        return _Result;
    }

    /// <summary>
    /// End iterator: data pointer plus _Mysize, the terminator's position.
    /// </summary>
    public static unsafe std.d.const_iterator* sw(std.d* this_, std.d.const_iterator* _Result)
    {
        int _Ptr;
        if (16u <= (uint)this_->_Myres)
        {
            _Ptr = (int)this_->_Bx._Ptr;
        }
        else
        {
            _Ptr = (int)(&this_->_Bx);
        }

        *(int*)_Result = (int)this_->_Mysize + _Ptr;
        return _Result;
    }

    /// <summary>
    /// Calls wv when _Off is not below _Mysize, then returns the base address plus _Off.
    /// </summary>
    public static unsafe sbyte* sx(std.d* this_, uint _Off)
    {
        if ((uint)this_->_Mysize <= _Off)
        {
            Module.wv((std._String_base*)this_);
        }

        nint _Ptr;
        if (16u <= (uint)this_->_Myres)
        {
            _Ptr = this_->_Bx._Ptr;
        }
        else
        {
            _Ptr = (nint)(&this_->_Bx);
        }

        return (sbyte*)(_Ptr + (int)_Off);
    }

    /// <summary>
    /// Starts empty, then has sh fill it from _Ptr using wcslen as the length.
    /// </summary>
    [SpecialName()]
    public static unsafe std.q* sd(std.q* _0, ushort* _Ptr)
    {
        _0->_Myres = 7;
        _0->_Mysize = 0;
        *(ushort*)&_0->_Bx = 0;
        uint _N = Module.wcslen(_Ptr);
        Module.sh(_0, _Ptr, _N);
        return _0;
    }

    /// <summary>
    /// The iterator's leading int is the character pointer.
    /// </summary>
    public static unsafe sbyte* sy(std.d.const_iterator* this_)
    {
        return (sbyte*)*(int*)this_;
    }

    /// <summary>
    /// Advances one byte.
    /// </summary>
    public static unsafe std.d.const_iterator* sz(std.d.const_iterator* this_)
    {
        *(int*)this_ += 1;
        return this_;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool ta(std.d.const_iterator* this_, std.d.const_iterator* _Right)
    {
        int _Differ;
        if (*(int*)this_ == *(int*)_Right)
        {
            _Differ = 0;
        }
        else
        {
            _Differ = 1;
        }

        return _Differ != 0;
    }

    public static unsafe std.u.const_iterator* og(std.u* this_, std.u.const_iterator* _Result)
    {
        _Result->_Ptr = this_->_Mylast;
        return _Result;
    }

    /// <summary>
    /// Advances one 28-byte element.
    /// </summary>
    public static unsafe std.u.const_iterator* tb(std.u.const_iterator* _0)
    {
        *(int*)_0 += 28;
        return _0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool tc(std.u.const_iterator* this_, std.u.const_iterator* _Right)
    {
        int _Differ;
        if (*(int*)this_ == *(int*)_Right)
        {
            _Differ = 0;
        }
        else
        {
            _Differ = 1;
        }

        return _Differ != 0;
    }

    /// <summary>
    /// Length from wcslen, then the explicit-length sh.
    /// </summary>
    public static unsafe std.q* sh(std.q* this_, ushort* _Ptr)
    {
        uint _N = Module.wcslen(_Ptr);
        return Module.sh(this_, _Ptr, _N);
    }

    [SpecialName()]
    public static unsafe std.d.const_iterator* td(std.d.const_iterator* _0, sbyte* _Ptr)
    {
        *(int*)_0 = (int)_Ptr;
        return _0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool te(std.d.const_iterator* this_, std.d.const_iterator* _Right)
    {
        return *(int*)this_ == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool tf(std.u.const_iterator* this_, std.u.const_iterator* _Right)
    {
        return *(int*)this_ == *(int*)_Right;
    }

    /// <summary>
    /// Wide form of qb: true when _Ptr lies in [begin, begin plus 2 times _Mysize).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool tg(std.q* _this, ushort* _Ptr)
    {
        uint _Myres = (uint)_this->_Myres;
        nint _Pbeg;
        if (8u <= _Myres)
        {
            _Pbeg = _this->_Bx._Ptr;
        }
        else
        {
            _Pbeg = (nint)(&_this->_Bx);
        }

        if (!((nuint)_Ptr < (nuint)_Pbeg))
        {
            if (!((nuint)(_this->_Mysize * 2 + _Pbeg) <= (nuint)_Ptr))
            {
                return true;
            }
        }

        return false;
    }

    public static unsafe std._Scalar_ptr_iterator_tag mg(uint* __unnamed000, uint* __unnamed001)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Builds the record in retstr from the len bytes starting at buf through vh.
    /// </summary>
    public static unsafe std.ae* BV_FromBuffer(std.ae* retstr, byte* buf, int len)
    {
        Module.vh(retstr, buf, buf + len, default(std.input_iterator_tag));
        return retstr;
    }

    public static unsafe std.ae* BV_GetByteVector(std.ae.const_iterator* i, std.ae.const_iterator end)
    {
        std.ae* _Vec = (std.ae*)Module.@new(16u);
        bool _Constructed = false;
        std.ae* _Result;
        try
        {
            if (_Vec != null)
            {
                _Result = Module.uw(_Vec, *i, end);
            }
            else
            {
                _Result = null;
            }

            _Constructed = true;
        }
        finally
        {
            if (!_Constructed)
            {
                Module.delete((void*)_Vec);
            }
        }

        return _Result;
    }

    /// <summary>
    /// Const iterator at _Mylast.
    /// </summary>
    public static unsafe std.ae.const_iterator* pc(std.ae* this_, std.ae.const_iterator* _Result)
    {
        _Result->_Ptr = this_->_Mylast;
        return _Result;
    }

    /// <summary>
    /// Passes a count of 1 and _Ch to sl.
    /// </summary>
    public static unsafe std.q* tj(std.q* this_, ushort _Ch)
    {
        return Module.sl(this_, 1u, _Ch);
    }

    /// <summary>
    /// Wide begin iterator holding the data pointer.
    /// </summary>
    public static unsafe std.q.const_iterator* tk(std.q* this_, std.q.const_iterator* _Result)
    {
        int _Ptr;
        if (8u <= (uint)this_->_Myres)
        {
            _Ptr = (int)this_->_Bx._Ptr;
        }
        else
        {
            _Ptr = (int)(&this_->_Bx);
        }

        *(int*)_Result = _Ptr;
        return _Result;
    }

    /// <summary>
    /// Wide end iterator: data pointer plus 2 times _Mysize bytes.
    /// </summary>
    public static unsafe std.q.const_iterator* tl(std.q* this_, std.q.const_iterator* _Result)
    {
        int _Ptr;
        if (8u <= (uint)this_->_Myres)
        {
            _Ptr = (int)this_->_Bx._Ptr;
        }
        else
        {
            _Ptr = (int)(&this_->_Bx);
        }

        *(int*)_Result = (int)this_->_Mysize * 2 + _Ptr;
        return _Result;
    }

    public static unsafe ushort* tm(std.q.const_iterator* this_)
    {
        return (ushort*)*(int*)this_;
    }

    /// <summary>
    /// Advances one 16-bit unit, 2 bytes.
    /// </summary>
    public static unsafe std.q.const_iterator* tn(std.q.const_iterator* this_)
    {
        *(int*)this_ += 2;
        return this_;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool to(std.q.const_iterator* this_, std.q.const_iterator* _Right)
    {
        int _Differ;
        if (*(int*)this_ == *(int*)_Right)
        {
            _Differ = 0;
        }
        else
        {
            _Differ = 1;
        }

        return _Differ != 0;
    }

    /// <summary>
    /// Null triple for the 4-byte element record: empty with no block.
    /// </summary>
    [SpecialName()]
    public static unsafe std.cd* tp(std.cd* _0)
    {
        _0->_Myfirst = null;
        _0->_Mylast = null;
        _0->_Myend = null;
        return _0;
    }

    /// <summary>
    /// Frees the one block and nulls all three pointers, so a second call does nothing.
    /// </summary>
    public static unsafe void tq(std.cd* this_)
    {
        void* _First = (void*)this_->_Myfirst;
        if (_First != null)
        {
            Module.delete(_First);
        }

        this_->_Myfirst = null;
        this_->_Mylast = null;
        this_->_Myend = null;
    }

    /// <summary>
    /// Advances one byte.
    /// </summary>
    public static unsafe std.ae.const_iterator* ti(std.ae.const_iterator* _0)
    {
        *(int*)_0 += 1;
        return _0;
    }

    [SpecialName()]
    public static unsafe std.q.const_iterator* tt(std.q.const_iterator* _0, ushort* _Ptr)
    {
        *(int*)_0 = (int)_Ptr;
        return _0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool tu(std.q.const_iterator* this_, std.q.const_iterator* _Right)
    {
        return *(int*)this_ == *(int*)_Right;
    }

    /// <summary>
    /// Capacity in 4-byte elements, the byte span shifted right by 2; 0 with no block.
    /// </summary>
    public static unsafe uint tv(std.cd* this_)
    {
        uint* _First = this_->_Myfirst;
        int _Capacity;
        if (_First == null)
        {
            _Capacity = 0;
        }
        else
        {
            _Capacity = ((int)this_->_Myend - (int)_First) >> 2;
        }

        return (uint)_Capacity;
    }

    public static unsafe std.cd.const_iterator* tw(std.cd* this_, std.cd.const_iterator* _Result)
    {
        _Result->_Ptr = this_->_Myfirst;
        return _Result;
    }

    public static unsafe std.cd.iterator* tx(std.cd* this_, std.cd.iterator* _Result)
    {
        _Result->_Ptr = this_->_Mylast;
        return _Result;
    }

    public static unsafe std.cd.const_iterator* tx(std.cd* this_, std.cd.const_iterator* _Result)
    {
        _Result->_Ptr = this_->_Mylast;
        return _Result;
    }

    /// <summary>
    /// Size in 4-byte elements. Example: 12 bytes give 3.
    /// </summary>
    public static unsafe uint ty(std.cd* _this)
    {
        uint* _First = _this->_Myfirst;
        int _Size;
        if (_First == null)
        {
            _Size = 0;
        }
        else
        {
            _Size = ((int)_this->_Mylast - (int)_First) >> 2;
        }

        return (uint)_Size;
    }

    /// <summary>
    /// Same pattern as ny with 4-byte elements: uj is called above 1073741823, the largest count
    /// whose product with 4 fits in uint, then capacity times 4 bytes are taken with size 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool ua(std.cd* this_, uint _Capacity)
    {
        this_->_Myfirst = null;
        this_->_Mylast = null;
        this_->_Myend = null;
        if (_Capacity == 0)
        {
            return false;
        }

        if (1073741823u < _Capacity)
        {
            Module.uj(this_);
        }

        uint _Bytes = _Capacity * 4u;
        uint* _Ptr = (uint*)Module.@new(_Bytes);
        this_->_Myfirst = _Ptr;
        this_->_Mylast = _Ptr;
        this_->_Myend = (uint*)((int)_Bytes + (nint)_Ptr);
        return true;
    }

    /// <summary>
    /// Same release as tq.
    /// </summary>
    public static unsafe void ub(std.cd* this_)
    {
        void* _First = (void*)this_->_Myfirst;
        if (_First != null)
        {
            Module.delete(_First);
        }

        this_->_Myfirst = null;
        this_->_Mylast = null;
        this_->_Myend = null;
    }

    /// <summary>
    /// Has vk fill _Count elements from *_Val and returns _Ptr plus 4 times _Count bytes.
    /// </summary>
    public static unsafe uint* uc(std.cd* this_, uint* _Ptr, uint _Count, uint* _Val)
    {
        Module.vk(_Ptr, _Count, _Val, (std.ce*)this_, default(std._Scalar_ptr_iterator_tag));
        return (uint*)((int)(_Count * 4u) + (nint)_Ptr);
    }

    /// <summary>
    /// Stateless allocator constructors; they just return _0.
    /// </summary>
    [SpecialName()]
    public static unsafe std.cf* ud(std.cf* _0, std.ce* _Al)
    {
        return _0;
    }

    [SpecialName()]
    public static unsafe std.ce* ue(std.ce* _0)
    {
        return _0;
    }

    [SpecialName()]
    public static unsafe std.ce* ue(std.ce* _0, std.ce* __unnamed000)
    {
        return _0;
    }

    public static unsafe std.cd.iterator* tw(std.cd* this_, std.cd.iterator* _Result)
    {
        _Result->_Ptr = this_->_Myfirst;
        return _Result;
    }

    /// <summary>
    /// Same limit that ua checks.
    /// </summary>
    public static unsafe uint ug(std.cd* this_)
    {
        return 1073741823;
    }

    /// <summary>
    /// 4-byte elements need no teardown.
    /// </summary>
    public static unsafe void uh(std.cd* this_, uint* _First, uint* _Last)
    {
    }

    public static unsafe void uk(std.ce* this_, uint* _Ptr, uint _0)
    {
        Module.delete((void*)_Ptr);
    }

    /// <summary>
    /// Allocates _Count times 4 bytes.
    /// </summary>
    public static unsafe uint* ul(std.ce* this_, uint _Count)
    {
        return (uint*)Module.@new(_Count << 2);
    }

    [SpecialName()]
    public static unsafe std.cd.const_iterator* um(std.cd.const_iterator* _0, uint* _Ptr)
    {
        _0->_Ptr = _Ptr;
        return _0;
    }

    [SpecialName()]
    public static unsafe std.cd.iterator* un(std.cd.iterator* _0, uint* _Ptr)
    {
        _0->_Ptr = _Ptr;
        return _0;
    }

    /// <summary>
    /// Distance in bytes.
    /// </summary>
    public static unsafe int uq(std.ae.const_iterator* this_, std.ae.const_iterator* _Right)
    {
        return *(int*)this_ - *(int*)_Right;
    }

    public static unsafe uint ur(std.ce* this_)
    {
        return 1073741823;
    }

    /// <summary>
    /// Distance in 4-byte elements; the shift by 2 divides by 4.
    /// </summary>
    public static unsafe int us(std.cd.const_iterator* this_, std.cd.const_iterator* _Right)
    {
        return (*(int*)this_ - *(int*)_Right) >> 2;
    }

    /// <summary>
    /// Moves by _Off elements of 4 bytes.
    /// </summary>
    public static unsafe std.cd.iterator* ut(std.cd.iterator* _0, int _Off)
    {
        *(int*)_0 += _Off << 2;
        return _0;
    }

    /// <summary>
    /// Forwards to vf with the forward-iterator tag.
    /// </summary>
    public static unsafe void uu(std.ae* this_, std.ae.iterator _Where, std.ae.const_iterator _First, std.ae.const_iterator _Last)
    {
        Module.vf(this_, _Where, _First, _Last, default(std.forward_iterator_tag));
    }

    /// <summary>
    /// Builds _0 from the bytes in [_First, _Last) through vh.
    /// </summary>
    [SpecialName()]
    public static unsafe std.ae* uv(std.ae* _0, byte* _First, byte* _Last)
    {
        Module.vh(_0, _First, _Last, default(std.input_iterator_tag));
        return _0;
    }

    /// <summary>
    /// Builds _0 from the const iterator range through vi.
    /// </summary>
    [SpecialName()]
    public static unsafe std.ae* uw(std.ae* _0, std.ae.const_iterator _First, std.ae.const_iterator _Last)
    {
        Module.vi(_0, _First, _Last, default(std.input_iterator_tag));
        return _0;
    }

    public static unsafe uint* ux(std.cd* this_, std.cd.const_iterator _First, std.cd.const_iterator _Last, uint* _Ptr)
    {
        return Module.vj(_First, _Last, _Ptr, (std.ce*)this_);
    }

    public static unsafe void uy(uint* _First, uint _Count, uint* _Val, std.ce* _Al)
    {
        Module.vk(_First, _Count, _Val, _Al, default(std._Scalar_ptr_iterator_tag));
    }

    public static unsafe void uz(uint* _First, uint* _Last, std.ce* _Al)
    {
    }

    public static unsafe uint* va(std.cd* this_, uint* _First, uint* _Last, uint* _Ptr)
    {
        return Module.vv(_First, _Last, _Ptr, (std.ce*)this_, default(std._Scalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Writes *_Val into each 4-byte element of [_First, _Last).
    /// </summary>
    public static unsafe void vb(uint* _First, uint* _Last, uint* _Val)
    {
        if (_First != _Last)
        {
            do
            {
                *(int*)_First = *(int*)_Val;
                _First += 1;
            } while (_First != _Last);
        }
    }

    /// <summary>
    /// Forwards to vm, which places the range so it ends at _Dest.
    /// </summary>
    public static unsafe uint* vc(uint* _First, uint* _Last, uint* _Dest)
    {
        return Module.vm(_First, _Last, _Dest, default(std._Scalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Allocates _Count times 4 bytes.
    /// </summary>
    public static unsafe uint* vd(uint _Count, uint* __unnamed001)
    {
        return (uint*)Module.@new(_Count << 2);
    }

    /// <summary>
    /// Tag helpers that return their first argument unchanged.
    /// </summary>
    public static unsafe std.random_access_iterator_tag* ve(std.random_access_iterator_tag* _0, std.ae.const_iterator* __unnamed000)
    {
        return _0;
    }

    public static unsafe std.random_access_iterator_tag* vg(std.random_access_iterator_tag* _0, byte** __unnamed000)
    {
        return _0;
    }

    public static unsafe uint* vj(std.cd.const_iterator _First, std.cd.const_iterator _Last, uint* _Dest, std.ce* _Al)
    {
        return Module.vt(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Writes *_Val into _Count 4-byte elements; 0 writes nothing.
    /// </summary>
    public static unsafe void vk(uint* _First, uint _Count, uint* _Val, std.ce* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004)
    {
        uint _Idx;
        uint* _tmp = _First;
        if (0 < _Count)
        {
            _Idx = _Count;
            do
            {
                *(int*)_tmp = *(int*)_Val;
                _tmp += 1;
                _Idx -= 1;
            } while (_Idx > 0);
        }
    }

    /// <summary>
    /// Nothing to tear down for 4-byte elements.
    /// </summary>
    public static unsafe void uz(uint* _First, uint* _Last, std.ce* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    public static unsafe uint* vl(uint* _First, uint* _Last, uint* _Dest, std.ce* _Al)
    {
        return Module.vv(_First, _Last, _Dest, _Al, default(std._Scalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Rounds the span down to whole 4-byte elements, then copies into the range ending at _Dest
    /// and returns its start. Example: 10 bytes apart give 8 bytes written to [_Dest minus 8,
    /// _Dest).
    /// </summary>
    public static unsafe uint* vm(uint* _First, uint* _Last, uint* _Dest, std._Scalar_ptr_iterator_tag __unnamed003)
    {
        uint _Count = (uint)(((int)((nint)_Last - (nint)_First) >> 2) * 4);
        return (uint*)Module.memmove((void*)((nint)_Dest - (int)_Count), _First, _Count);
    }

    /// <summary>
    /// Forwards to wc with the random-access tag.
    /// </summary>
    public static unsafe void vn(std.ae.const_iterator _First, std.ae.const_iterator _Last, uint* _Off)
    {
        Module.wc(_First, _Last, _Off, default(std.random_access_iterator_tag));
    }

    /// <summary>
    /// Forwards to wd using this_ as the allocator.
    /// </summary>
    public static unsafe byte* vo(std.ae* this_, std.ae.const_iterator _First, std.ae.const_iterator _Last, byte* _Ptr)
    {
        return Module.wd(_First, _Last, _Ptr, (std.az*)this_);
    }

    /// <summary>
    /// Forwards to we, which adds _Off to the iterator.
    /// </summary>
    public static unsafe void vp(std.ae.const_iterator* _Where, int _Off)
    {
        Module.we(_Where, _Off, default(std.random_access_iterator_tag));
    }

    public static unsafe byte* vq(std.ae.const_iterator _First, std.ae.const_iterator _Last, byte* _Dest)
    {
        return Module.wg(_First, _Last, _Dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Forwards to wh with the forward-iterator tag.
    /// </summary>
    public static unsafe void vr(std.ae* this_, std.ae.iterator _Where, byte* _First, byte* _Last)
    {
        Module.wh(this_, _Where, _First, _Last, default(std.forward_iterator_tag));
    }

    public static unsafe std._Nonscalar_ptr_iterator_tag vs(std.cd.const_iterator* __unnamed000, uint** __unnamed001)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Writes *_Val into _Count 4-byte elements.
    /// </summary>
    public static unsafe void vu(uint* _First, uint _Count, uint* _Val)
    {
        if (0 < _Count)
        {
            uint _Idx = _Count;
            do
            {
                *(int*)_First = *(int*)_Val;
                _First += 1;
                _Idx -= 1;
            } while (_Idx > 0);
        }
    }

    /// <summary>
    /// Forward copy of whole 4-byte elements; returns _Dest plus the byte count.
    /// </summary>
    public static unsafe uint* vv(uint* _First, uint* _Last, uint* _Dest, std.ce* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004)
    {
        uint _Count = (uint)(((int)((nint)_Last - (nint)_First) >> 2) * 4);
        return (uint*)((nint)Module.memmove(_Dest, _First, _Count) + (int)_Count);
    }

    /// <summary>
    /// Stores *_Val at _Ptr only when _Ptr is non-null.
    /// </summary>
    public static unsafe void vw(std.ce* this_, uint* _Ptr, uint* _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    /// <summary>
    /// 4-byte elements need no destruction.
    /// </summary>
    public static unsafe void vx(std.ce* this_, uint* _Ptr)
    {
        return;
    }

    public static unsafe uint* vy(std.cd.const_iterator* this_)
    {
        return (uint*)*(int*)this_;
    }

    /// <summary>
    /// Advances one 4-byte element.
    /// </summary>
    public static unsafe std.cd.const_iterator* vz(std.cd.const_iterator* _0)
    {
        *(int*)_0 += 4;
        return _0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool wa(std.cd.const_iterator* this_, std.cd.const_iterator* _Right)
    {
        int _Differ;
        if (*(int*)this_ == *(int*)_Right)
        {
            _Differ = 0;
        }
        else
        {
            _Differ = 1;
        }

        return _Differ != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool wb(std.cd.const_iterator* this_, std.cd.const_iterator* _Right)
    {
        return *(int*)this_ == *(int*)_Right;
    }

    /// <summary>
    /// Forwards to wk with the non-scalar tag.
    /// </summary>
    public static unsafe byte* wd(std.ae.const_iterator _First, std.ae.const_iterator _Last, byte* _Dest, std.az* _Al)
    {
        return Module.wk(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Moves the byte const iterator by _Off, forward or back.
    /// </summary>
    public static unsafe void we(std.ae.const_iterator* _Where, int _Off, std.random_access_iterator_tag __unnamed002)
    {
        *(int*)_Where += _Off;
    }

    public static unsafe std._Nonscalar_ptr_iterator_tag wf(std.ae.const_iterator* __unnamed000, byte** __unnamed001)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Stores *_Val only when _Ptr is non-null.
    /// </summary>
    public static unsafe void wi(uint* _Ptr, uint* _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    public static unsafe void wj(uint* _Ptr)
    {
        return;
    }

    /// <summary>
    /// Forwards to wp, which adds the byte distance to *_Off.
    /// </summary>
    public static unsafe void wl(byte* _First, byte* _Last, uint* _Off)
    {
        Module.wp(_First, _Last, _Off, default(std.random_access_iterator_tag));
    }

    public static unsafe void wm(byte** _Where, int _Off)
    {
        Module.wq(_Where, _Off, default(std.random_access_iterator_tag));
    }

    /// <summary>
    /// Stores one byte only when _Ptr is non-null.
    /// </summary>
    public static unsafe void wn(std.az* this_, byte* _Ptr, byte* _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    public static unsafe void wo(std.az* this_, byte* _Ptr)
    {
        return;
    }

    /// <summary>
    /// Adds the distance between the two pointers to *_Off rather than overwriting it, so *_Off
    /// must already hold a starting count.
    /// </summary>
    public static unsafe void wp(byte* _First, byte* _Last, uint* _Off, std.random_access_iterator_tag __unnamed003)
    {
        *(int*)_Off += (int)(_Last - _First);
    }

    /// <summary>
    /// Moves the pointer held at _Where by _Off bytes.
    /// </summary>
    public static unsafe void wq(byte** _Where, int _Off, std.random_access_iterator_tag __unnamed002)
    {
        *_Where += _Off;
    }

    /// <summary>
    /// Stores one byte only when _Ptr is non-null.
    /// </summary>
    public static unsafe void wr(byte* _Ptr, byte* _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    /// <summary>
    /// Bytes need no destruction.
    /// </summary>
    public static unsafe void ws(byte* _Ptr)
    {
        return;
    }
}
