/*
 * Stand-in for msvcp80.dll, the C++ library, on Linux: only the two string errors that Module
 * calls. Where the C++ library throws out_of_range or length_error and nothing catches it, the
 * process ends; so here each writes its message to stderr and aborts.
 */
#include <stdio.h>
#include <stdlib.h>

/* Out of range: an offset past the end of a string. */
void wv(void *string_base)
{
    (void)string_base;
    fputs("invalid string position\n", stderr);
    abort();
}

/* Too long: a string past its size limit. */
void wy(void *string_base)
{
    (void)string_base;
    fputs("string too long\n", stderr);
    abort();
}
