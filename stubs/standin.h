// Shared declarations of the native stand-in (see memory.cpp, files.cpp, runtime.cpp).
#pragma once
#include <cstddef>
#include <cstdint>
#include <cstdio>

// The low region's allocator (memory.cpp): addresses below 2^31, zero-filled blocks.
void* LowAlloc(size_t size);
void LowFree(void* block);

// Copies a string into the low region.
char* LowString(const char* text);

// A FILE as the program sees it: the 32-byte layout of the 32-bit runtime's FILE (its buffer
// pointer 0, count 4 and base 8 stay zero, so every read and write goes through the calls). The
// C library's own stream behind each is kept in files.cpp.
struct LowFile {
    int32_t fields[8];
};
