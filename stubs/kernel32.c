/*
 * Stand-in for kernel32.dll on Linux: only GetFileAttributesA, which Module.getWin32Attributes
 * calls. It answers from this machine's file system through stat.
 */
#include <sys/stat.h>

#define FILE_ATTRIBUTE_DIRECTORY 0x10u
#define FILE_ATTRIBUTE_NORMAL 0x80u
#define INVALID_FILE_ATTRIBUTES 0xFFFFFFFFu

unsigned int GetFileAttributesA(const char *path)
{
    struct stat st;
    if (stat(path, &st) != 0)
        return INVALID_FILE_ATTRIBUTES;
    return S_ISDIR(st.st_mode) ? FILE_ATTRIBUTE_DIRECTORY : FILE_ATTRIBUTE_NORMAL;
}
