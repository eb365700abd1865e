// Stand-in for the FILE calls of the 32-bit MSVC runtime (fclose, fwrite, fputc, fgetc,
// ungetc, fflush, setvbuf, _Fiopen as File_Open, and __iob_func for stdin, stdout and stderr):
// each handle is a 32-byte FILE in the low region, so that its address fits the program's 4-byte
// fields, and every call is handed on to the C library's stream behind it.
#include "standin.h"

#include <map>
#include <mutex>

namespace {

std::mutex filesLock;
std::map<LowFile*, FILE*> streams;

LowFile* Wrap(FILE* stream)
{
    if (stream == nullptr) return nullptr;
    LowFile* file = static_cast<LowFile*>(LowAlloc(sizeof(LowFile)));
    std::lock_guard<std::mutex> guard(filesLock);
    streams[file] = stream;
    return file;
}

FILE* Stream(LowFile* file)
{
    std::lock_guard<std::mutex> guard(filesLock);
    return streams[file];
}

}  // namespace

extern "C" {

// The runtime's _iob: stdin, stdout and stderr, 32 bytes apart.
LowFile* __iob_func()
{
    static LowFile* iob = nullptr;
    if (iob == nullptr) {
        iob = static_cast<LowFile*>(LowAlloc(3 * sizeof(LowFile)));
        std::lock_guard<std::mutex> guard(filesLock);
        streams[iob] = stdin;
        streams[iob + 1] = stdout;
        streams[iob + 2] = stderr;
    }
    return iob;
}

int standin_fclose(LowFile* file)
{
    int result = fclose(Stream(file));
    {
        std::lock_guard<std::mutex> guard(filesLock);
        streams.erase(file);
    }
    LowFree(file);
    return result;
}

uint32_t standin_fwrite(const void* data, uint32_t size, uint32_t count, LowFile* file)
{
    return static_cast<uint32_t>(fwrite(data, size, count, Stream(file)));
}

int standin_fputc(int ch, LowFile* file) { return fputc(ch, Stream(file)); }
int standin_fgetc(LowFile* file) { return fgetc(Stream(file)); }
int standin_ungetc(int ch, LowFile* file) { return ungetc(ch, Stream(file)); }
int standin_fflush(LowFile* file) { return fflush(Stream(file)); }

int standin_setvbuf(LowFile* file, char* buffer, int mode, uint32_t size)
{
    // The 32-bit runtime's modes: 0 full buffering, 4 none, 64 by line.
    int cmode = mode == 4 ? _IONBF : mode == 64 ? _IOLBF : _IOFBF;
    return setvbuf(Stream(file), buffer, cmode, size);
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
        if (file != nullptr && (mode & 4) != 0 && fseek(Stream(file), 0, SEEK_END) != 0) {
            standin_fclose(file);
            return nullptr;
        }
        return file;
    }
    return nullptr;
}

}
