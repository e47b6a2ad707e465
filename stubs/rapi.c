/*
 * Stand-in for rapi.dll, the connection to a Windows CE device, on Linux: only the calls that
 * Module makes. The device is a folder of this machine named by the environment variable
 * RAPI_DEVICE_DIR; CeRapiInit connects when that folder exists, else it fails with E_FAIL as
 * with no device connected. Device paths are UTF-16 with backslashes, e.g. \My Documents\a.txt.
 */
#include <limits.h>
#include <stdlib.h>
#include <string.h>
#include "kernel32.c"

#define E_FAIL 0x80004005u

static char device_dir[PATH_MAX];
static int connected;

int CeRapiInit(void)
{
    const char *dir = getenv("RAPI_DEVICE_DIR");
    if (dir == NULL || strlen(dir) >= sizeof device_dir
        || GetFileAttributesA(dir) != FILE_ATTRIBUTE_DIRECTORY)
        return (int)E_FAIL;
    strcpy(device_dir, dir);
    connected = 1;
    return 0;
}

int CeRapiUninit(void)
{
    connected = 0;
    return 0;
}

/* The device path under the device folder, in UTF-8 with slashes; answers as GetFileAttributesA. */
unsigned int CeGetFileAttributes(const unsigned short *path)
{
    char full[PATH_MAX];
    size_t n;
    if (!connected)
        return INVALID_FILE_ATTRIBUTES;
    n = strlen(device_dir);
    memcpy(full, device_dir, n);
    full[n++] = '/';
    for (; *path != 0; path++) {
        unsigned int c = *path == '\\' ? '/' : *path;
        if (n + 4 > sizeof full)
            return INVALID_FILE_ATTRIBUTES;
        if (c < 0x80) {
            full[n++] = (char)c;
        } else if (c < 0x800) {
            full[n++] = (char)(0xC0 | c >> 6);
            full[n++] = (char)(0x80 | (c & 0x3F));
        } else {
            full[n++] = (char)(0xE0 | c >> 12);
            full[n++] = (char)(0x80 | (c >> 6 & 0x3F));
            full[n++] = (char)(0x80 | (c & 0x3F));
        }
    }
    full[n] = '\0';
    return GetFileAttributesA(full);
}
