// Stand-in for the FILE calls of the 32-bit MSVC runtime (fopen, fclose, fwrite, fputc, fgetc,
// ungetc, fflush, setvbuf, and _Fiopen as File_Open): each handle lives in the low region so that
// its address fits the program's 4-byte fields, and hands every call on to the C library's stream.
#include "standin.h"

#include <cstring>

namespace {

LowFile* Wrap(FILE* stream)
{
    if (stream == nullptr) return nullptr;
    LowFile* file = static_cast<LowFile*>(LowAlloc(sizeof(LowFile)));
    file->stream = stream;
    return file;
}

}  // namespace

extern "C" {

LowFile* standin_fopen(const char* name, const char* mode) { return Wrap(fopen(name, mode)); }

int standin_fclose(LowFile* file)
{
    int result = fclose(file->stream);
    LowFree(file);
    return result;
}

uint32_t standin_fwrite(const void* data, uint32_t size, uint32_t count, LowFile* file)
{
    return static_cast<uint32_t>(fwrite(data, size, count, file->stream));
}

int standin_fputc(int ch, LowFile* file) { return fputc(ch, file->stream); }
int standin_fgetc(LowFile* file) { return fgetc(file->stream); }
int standin_ungetc(int ch, LowFile* file) { return ungetc(ch, file->stream); }
int standin_fflush(LowFile* file) { return fflush(file->stream); }

int standin_setvbuf(LowFile* file, char* buffer, int mode, uint32_t size)
{
    // The 32-bit runtime's modes: 0 full buffering, 4 none, 64 by line.
    int cmode = mode == 4 ? _IONBF : mode == 64 ? _IOLBF : _IOFBF;
    return setvbuf(file->stream, buffer, cmode, size);
}

// _Fiopen: opens a file for a file stream from its open mode (in 1, out 2, ate 4, app 8, trunc 16,
// binary 32); a mode outside the runtime's table opens nothing.
LowFile* File_Open(const char* name, int mode, int)
{
    static const int valid[] = {1, 2, 2 | 16, 2 | 8, 1 | 32, 2 | 32, 2 | 16 | 32, 2 | 8 | 32,
                                1 | 2, 1 | 2 | 16, 1 | 2 | 8, 1 | 2 | 32, 1 | 2 | 16 | 32, 1 | 2 | 8 | 32};
    static const char* modes[] = {"r", "w", "w", "a", "rb", "wb", "wb", "ab",
                                  "r+", "w+", "a+", "r+b", "w+b", "a+b"};
    int wanted = mode & ~(4 | 64 | 128);
    for (size_t i = 0; i < sizeof(valid) / sizeof(valid[0]); ++i) {
        if (valid[i] != wanted) continue;
        LowFile* file = Wrap(fopen(name, modes[i]));
        if (file != nullptr && (mode & 4) != 0 && fseek(file->stream, 0, SEEK_END) != 0) {
            standin_fclose(file);
            return nullptr;
        }
        return file;
    }
    return nullptr;
}

}
