// Stand-in for the C++ runtime calls of the 32-bit MSVC runtime that the program makes: ios_base's
// _Init, _Addstd, clear and destructor, the stream buffer's mutex, the facet destructor, the
// ctype conversions _Tolower and _Toupper, and localeconv. Objects keep the runtime's 32-bit
// layouts in the low region.
#include "standin.h"

#include <pthread.h>
#include <clocale>
#include <cctype>
#include <cstdlib>
#include <cerrno>
#include <climits>
#include <cstring>

namespace {

// The classic locale's implementation: facet layout (vtable 0, references 4), with a reference
// count that never drops.
int32_t* ClassicLocale()
{
    static int32_t* impl = nullptr;
    if (impl == nullptr) {
        impl = static_cast<int32_t*>(LowAlloc(16));
        impl[1] = -1;
    }
    return impl;
}

int32_t standardStreams[9];
int32_t standardOpens[9];

// ios_base fields: _Stdstr 4, _Mystate 8, _Except 12, _Fmtfl 16, _Prec 20, _Wide 24, _Arr 28,
// _Calls 32, _Ploc 36.
int32_t* Field(void* ios, int offset) { return reinterpret_cast<int32_t*>(static_cast<char*>(ios) + offset); }

}  // namespace

char* LowString(const char* text)
{
    char* copy = static_cast<char*>(LowAlloc(strlen(text) + 1));
    strcpy(copy, text);
    return copy;
}

extern "C" {

void Ios_Base_Init(void* ios)
{
    *Field(ios, 4) = 0;
    *Field(ios, 8) = 0;
    *Field(ios, 12) = 0;
    *Field(ios, 16) = 0x201;  // skipws | dec
    *Field(ios, 20) = 6;
    *Field(ios, 24) = 0;
    *Field(ios, 28) = 0;
    *Field(ios, 32) = 0;
    int32_t* locale = static_cast<int32_t*>(LowAlloc(4));
    *locale = static_cast<int32_t>(reinterpret_cast<intptr_t>(ClassicLocale()));
    *Field(ios, 36) = static_cast<int32_t>(reinterpret_cast<intptr_t>(locale));
}

// Registers a standard stream: the same stream keeps its slot, and each opening is counted.
void Ios_Base_AddStd(void* ios)
{
    int32_t self = static_cast<int32_t>(reinterpret_cast<intptr_t>(ios));
    int slot = 1;
    while (slot < 8 && standardStreams[slot] != 0 && standardStreams[slot] != self) ++slot;
    standardStreams[slot] = self;
    ++standardOpens[slot];
    *Field(ios, 4) = slot;
}

void Ios_Base_Clear(void* ios, int state, bool)
{
    *Field(ios, 8) = state & 0x17;
    if ((*Field(ios, 8) & *Field(ios, 12)) != 0) {
        // A stream whose exception mask matches its state throws ios_base::failure; the stand-in
        // cannot throw into the program, so it stops it with the same message.
        fprintf(stderr, "ios_base::clear: ios_base failure\n");
        abort();
    }
}

void Ios_Base_Destruct(void* ios)
{
    int slot = *Field(ios, 4);
    if (0 < slot && 0 < --standardOpens[slot]) return;
    LowFree(reinterpret_cast<void*>(static_cast<intptr_t>(*Field(ios, 36))));
    *Field(ios, 36) = 0;
}

void Mutex_Lock(int32_t* mutex)
{
    if (*mutex != 0) pthread_mutex_lock(reinterpret_cast<pthread_mutex_t*>(static_cast<intptr_t>(*mutex)));
}

void Mutex_Unlock(int32_t* mutex)
{
    if (*mutex != 0) pthread_mutex_unlock(reinterpret_cast<pthread_mutex_t*>(static_cast<intptr_t>(*mutex)));
}

void Facet_Destruct(void*) {}

int _Tolower(int ch, const void*) { return (ch < 0 || 255 < ch) ? ch : tolower(ch); }
int _Toupper(int ch, const void*) { return (ch < 0 || 255 < ch) ? ch : toupper(ch); }

// The runtime's lconv: ten string pointers (4 bytes each), then eight chars.
void* standin_localeconv()
{
    static int32_t* conv = nullptr;
    if (conv == nullptr) {
        struct lconv* c = localeconv();
        const char* texts[] = {c->decimal_point, c->thousands_sep, c->grouping, c->int_curr_symbol,
                               c->currency_symbol, c->mon_decimal_point, c->mon_thousands_sep,
                               c->mon_grouping, c->positive_sign, c->negative_sign};
        conv = static_cast<int32_t*>(LowAlloc(48));
        for (int i = 0; i < 10; ++i) conv[i] = static_cast<int32_t>(reinterpret_cast<intptr_t>(LowString(texts[i])));
        char* chars = reinterpret_cast<char*>(conv + 10);
        const char values[] = {c->int_frac_digits, c->frac_digits, c->p_cs_precedes, c->p_sep_by_space,
                               c->n_cs_precedes, c->n_sep_by_space, c->p_sign_posn, c->n_sign_posn};
        memcpy(chars, values, 8);
    }
    return conv;
}

}

extern "C" {

// The runtime's 32-bit long: results beyond it are clamped and set errno, as its strtol does.
int32_t standin_strtol(const char* text, char** end, int base)
{
    long value = strtol(text, end, base);
    if (value > INT32_MAX) { errno = ERANGE; return INT32_MAX; }
    if (value < INT32_MIN) { errno = ERANGE; return INT32_MIN; }
    return static_cast<int32_t>(value);
}

// _Stof: the runtime's float conversion; the third argument (a power-of-ten scale) is applied.
float _Stof(const char* text, char** end, long scale)
{
    float value = strtof(text, end);
    for (; 0 < scale; --scale) value *= 10.0f;
    for (; scale < 0; ++scale) value /= 10.0f;
    return value;
}

}
