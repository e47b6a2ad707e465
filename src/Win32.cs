// The Win32 and C runtime types that Module.cs names. Only imports that no code calls, and
// pointers that nothing follows (the debug window), take them, so each is declared without members.
internal struct exception { }
internal struct _iobuf { }
internal struct _SECURITY_ATTRIBUTES { }
internal struct _OVERLAPPED { }
internal struct _WIN32_FIND_DATAA { }
internal struct _CE_FIND_DATA { }
internal struct _s__ThrowInfo { }
internal struct _OSVERSIONINFOA { }
internal struct HWND__ { }
internal struct CDebugWindow { }
