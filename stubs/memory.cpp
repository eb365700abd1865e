// Stand-in for the heap of the 32-bit MSVC runtime that the program was built against: operator
// new and delete, new[] and delete[], and free. Every block comes from one
// region mapped below 2^31, so the program can keep its addresses in 4-byte fields.
#include "standin.h"

#include <sys/mman.h>
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <mutex>

namespace {

const size_t HeaderSize = 16;     // each block starts with its usable size, 16-byte aligned
const size_t SmallLimit = 4096;   // blocks up to this size are kept in lists per 16-byte class
const size_t RegionSize = 0x50000000;

std::mutex heapLock;
char* regionTop = nullptr;
char* regionEnd = nullptr;
void* smallLists[SmallLimit / 16 + 1];

struct BigBlock {
    BigBlock* next;
};
BigBlock* bigList = nullptr;

void MapRegion()
{
    // The first free base below 2^31 at one of these addresses takes the whole region.
    const uintptr_t bases[] = {0x10000000, 0x20000000, 0x08000000, 0x28000000};
    for (uintptr_t base : bases) {
        void* p = mmap(reinterpret_cast<void*>(base), RegionSize, PROT_READ | PROT_WRITE,
                       MAP_PRIVATE | MAP_ANONYMOUS | MAP_NORESERVE | MAP_FIXED_NOREPLACE, -1, 0);
        if (p != MAP_FAILED && reinterpret_cast<uintptr_t>(p) == base) {
            regionTop = static_cast<char*>(p);
            regionEnd = regionTop + RegionSize;
            return;
        }
        if (p != MAP_FAILED) munmap(p, RegionSize);
    }
    fprintf(stderr, "stand-in heap: no room below 2^31 for the program's objects\n");
    abort();
}

size_t& BlockSize(void* block) { return *reinterpret_cast<size_t*>(static_cast<char*>(block) - HeaderSize); }

void* Bump(size_t size)
{
    if (regionTop == nullptr) MapRegion();
    if (static_cast<size_t>(regionEnd - regionTop) < size + HeaderSize) {
        fprintf(stderr, "stand-in heap: out of memory\n");
        abort();
    }
    void* block = regionTop + HeaderSize;
    regionTop += size + HeaderSize;
    BlockSize(block) = size;
    return block;
}

}  // namespace

void* LowAlloc(size_t size)
{
    std::lock_guard<std::mutex> guard(heapLock);
    void* block = nullptr;
    if (size <= SmallLimit) {
        size_t cls = (size + 15) / 16;
        if (cls == 0) cls = 1;
        if (smallLists[cls] != nullptr) {
            block = smallLists[cls];
            smallLists[cls] = *static_cast<void**>(block);
        } else {
            block = Bump(cls * 16);
        }
    } else {
        size_t rounded = (size + 4095) & ~static_cast<size_t>(4095);
        // First fit among freed large blocks that waste at most half their size.
        for (BigBlock** link = &bigList; *link != nullptr; link = &(*link)->next) {
            size_t have = BlockSize(*link);
            if (have >= rounded && have / 2 <= rounded) {
                block = *link;
                *link = (*link)->next;
                break;
            }
        }
        if (block == nullptr) block = Bump(rounded);
    }
    memset(block, 0, BlockSize(block));
    return block;
}

void LowFree(void* block)
{
    if (block == nullptr) return;
    std::lock_guard<std::mutex> guard(heapLock);
    size_t size = BlockSize(block);
    if (size <= SmallLimit) {
        *static_cast<void**>(block) = smallLists[size / 16];
        smallLists[size / 16] = block;
    } else {
        static_cast<BigBlock*>(block)->next = bigList;
        bigList = static_cast<BigBlock*>(block);
    }
}

extern "C" {

void* operator_new(uint32_t size) { return LowAlloc(size); }
void operator_delete(void* p) { LowFree(p); }
void* NewArray(uint32_t size) { return LowAlloc(size); }
void DeleteArray(void* p) { LowFree(p); }
void standin_free(void* p) { LowFree(p); }

}
