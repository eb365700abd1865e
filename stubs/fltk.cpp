// Stand-in for FLTK 1.1 as the 32-bit program called it, handed on to Debian's FLTK 1.3 with
// Mesa's OpenGL. The program keeps a 32-bit FLTK 1.1 image of each widget in the low region and
// reads and writes its fields directly; each image here is paired with a real FLTK 1.3 widget.
// Before FLTK shows or draws anything the fields the program wrote are applied to the real widget,
// and after each event what the program reads (button and valuator values, sizes, the GL window's
// valid bit) is written back. Function pointers do not fit the images' 4-byte fields: a widget's
// callback field (8) and a menu item's (8) hold an index into the program's callback table, and
// the program's entries for callbacks and for the GL view's draw and handle are handed over once
// through StandIn_Connect.
#include "standin.h"

#include <FL/Fl.H>
#include <FL/Fl_Button.H>
#include <FL/Fl_Check_Button.H>
#include <FL/Fl_Double_Window.H>
#include <FL/Fl_File_Chooser.H>
#include <FL/Fl_Gl_Window.H>
#include <FL/Fl_Group.H>
#include <FL/Fl_Menu_Bar.H>
#include <FL/Fl_Menu_Item.H>
#include <FL/Fl_Round_Button.H>
#include <FL/Fl_Value_Input.H>

#include <cstring>
#include <deque>
#include <map>
#include <vector>

namespace {

typedef void (*CallbackEntry)(int32_t widget, int32_t index, int32_t data);
typedef void (*DrawEntry)(int32_t glwindow);
typedef int (*HandleEntry)(int32_t glwindow, int event, int state, int x, int y, int dy);

CallbackEntry callbackEntry;
DrawEntry drawEntry;
HandleEntry handleEntry;

enum Kind { Window, GlWindow, Group, Button, ValueInput, MenuBar };

// Field offsets of the FLTK 1.1 images (32-bit).
enum {
    ParentField = 4, CallbackField = 8, UserDataField = 12, XField = 16, YField = 18, WField = 20,
    HField = 22, LabelField = 24, LabelTypeField = 36, LabelFontField = 37, LabelSizeField = 38,
    LabelColorField = 40, FlagsField = 44, ColorField = 48, SelectionColorField = 52,
    TypeField = 56, BoxField = 58, AlignField = 59, WhenField = 60, ResizableField = 76,
    ButtonValueField = 72, DownBoxField = 74, ValuatorValueField = 72, MinimumField = 88,
    MaximumField = 96, StepAField = 104, StepBField = 112, MenuItemsField = 68, GlValidField = 144,
    ImageBytes = 152
};

struct MenuCall {
    int32_t index;
    int32_t data;
};

struct Record {
    Fl_Widget* real;
    char* image;
    Kind kind;
    unsigned char applied[ImageBytes];  // the image's fields as last applied or written back
    std::deque<MenuCall> menuCalls;
    std::vector<Fl_Menu_Item> menuItems;
};

std::map<char*, Record*> byImage;
std::map<Fl_Widget*, Record*> byReal;
std::vector<Record*> order;  // in construction order, so parents are applied before children
std::map<char*, Fl_File_Chooser*> choosers;
std::map<char*, std::vector<char*> > chooserValues;

int32_t Address(const void* p) { return static_cast<int32_t>(reinterpret_cast<intptr_t>(p)); }
char* Pointer(int32_t a) { return reinterpret_cast<char*>(static_cast<intptr_t>(a)); }

template <typename T> T& At(char* image, int offset) { return *reinterpret_cast<T*>(image + offset); }

int ImageSize(Kind kind)
{
    switch (kind) {
    case GlWindow: return 152;
    case Window: return 124;
    case Group: return 88;
    case Button: return 76;
    case ValueInput: return 120;
    case MenuBar: return 84;
    }
    return 68;
}

Record* Find(char* image)
{
    auto it = byImage.find(image);
    return it == byImage.end() ? nullptr : it->second;
}

Record* Find(Fl_Widget* real)
{
    auto it = byReal.find(real);
    return it == byReal.end() ? nullptr : it->second;
}

void Snapshot(Record* r) { memcpy(r->applied, r->image, ImageSize(r->kind)); }

template <typename T> bool Changed(Record* r, int offset)
{
    return memcmp(r->image + offset, r->applied + offset, sizeof(T)) != 0;
}

void WidgetTrampoline(Fl_Widget* real, void*);
void ApplyAll();
void WriteBackAll();

// Applies the fields the program wrote since the last apply.
void Apply(Record* r)
{
    Fl_Widget* w = r->real;
    char* im = r->image;
    if (Changed<int16_t>(r, XField) || Changed<int16_t>(r, YField) || Changed<int16_t>(r, WField) ||
        Changed<int16_t>(r, HField))
        w->resize(At<int16_t>(im, XField), At<int16_t>(im, YField), At<int16_t>(im, WField), At<int16_t>(im, HField));
    if (Changed<int32_t>(r, LabelField)) w->label(Pointer(At<int32_t>(im, LabelField)));
    if (Changed<uint8_t>(r, LabelTypeField)) w->labeltype(static_cast<Fl_Labeltype>(At<uint8_t>(im, LabelTypeField)));
    if (Changed<uint8_t>(r, LabelFontField)) w->labelfont(At<uint8_t>(im, LabelFontField));
    if (Changed<uint8_t>(r, LabelSizeField)) w->labelsize(At<uint8_t>(im, LabelSizeField));
    if (Changed<uint32_t>(r, LabelColorField)) w->labelcolor(At<uint32_t>(im, LabelColorField));
    if (Changed<int32_t>(r, FlagsField)) {
        if (At<int32_t>(im, FlagsField) & 1) w->deactivate(); else w->activate();
    }
    if (Changed<uint32_t>(r, ColorField)) w->color(At<uint32_t>(im, ColorField));
    if (Changed<uint32_t>(r, SelectionColorField)) w->selection_color(At<uint32_t>(im, SelectionColorField));
    if (Changed<uint8_t>(r, TypeField) && r->kind == Button) w->type(At<uint8_t>(im, TypeField));
    if (Changed<uint8_t>(r, BoxField)) w->box(static_cast<Fl_Boxtype>(At<uint8_t>(im, BoxField)));
    if (Changed<uint8_t>(r, AlignField)) w->align(At<uint8_t>(im, AlignField));
    if (Changed<uint8_t>(r, WhenField)) w->when(At<uint8_t>(im, WhenField));
    if (Changed<int32_t>(r, CallbackField) && r->kind != MenuBar)
        w->callback(At<int32_t>(im, CallbackField) != 0 ? WidgetTrampoline : nullptr);
    if (r->kind == Group || r->kind == Window || r->kind == GlWindow) {
        if (Changed<int32_t>(r, ResizableField)) {
            Record* child = Find(Pointer(At<int32_t>(im, ResizableField)));
            static_cast<Fl_Group*>(w)->resizable(child != nullptr ? child->real : nullptr);
        }
    } else if (r->kind == Button) {
        Fl_Button* b = static_cast<Fl_Button*>(w);
        if (Changed<int8_t>(r, ButtonValueField)) b->value(At<int8_t>(im, ButtonValueField));
        if (Changed<int8_t>(r, DownBoxField)) b->down_box(static_cast<Fl_Boxtype>(At<uint8_t>(im, DownBoxField)));
    } else if (r->kind == ValueInput) {
        Fl_Valuator* v = static_cast<Fl_Valuator*>(w);
        if (Changed<double>(r, MinimumField) || Changed<double>(r, MaximumField))
            v->bounds(At<double>(im, MinimumField), At<double>(im, MaximumField));
        if (Changed<double>(r, StepAField) || Changed<int32_t>(r, StepBField))
            v->step(At<double>(im, StepAField), At<int32_t>(im, StepBField));
        if (Changed<double>(r, ValuatorValueField)) v->value(At<double>(im, ValuatorValueField));
    }
    Snapshot(r);
}

// Writes back what the program reads: size, button and valuator values, the GL valid bit.
void WriteBack(Record* r)
{
    Fl_Widget* w = r->real;
    char* im = r->image;
    At<int16_t>(im, XField) = static_cast<int16_t>(w->x());
    At<int16_t>(im, YField) = static_cast<int16_t>(w->y());
    At<int16_t>(im, WField) = static_cast<int16_t>(w->w());
    At<int16_t>(im, HField) = static_cast<int16_t>(w->h());
    if (r->kind == Button) At<int8_t>(im, ButtonValueField) = static_cast<int8_t>(static_cast<Fl_Button*>(w)->value());
    if (r->kind == ValueInput) At<double>(im, ValuatorValueField) = static_cast<Fl_Valuator*>(w)->value();
    if (r->kind == GlWindow)
        At<uint8_t>(im, GlValidField) = (At<uint8_t>(im, GlValidField) & ~1) | (static_cast<Fl_Gl_Window*>(w)->valid() ? 1 : 0);
    memcpy(r->applied + XField, im + XField, 8);
    if (r->kind == Button) r->applied[ButtonValueField] = im[ButtonValueField];
    if (r->kind == ValueInput) memcpy(r->applied + ValuatorValueField, im + ValuatorValueField, 8);
    if (r->kind == GlWindow) r->applied[GlValidField] = im[GlValidField];
}

void ApplyAll()
{
    for (Record* r : order) Apply(r);
}

void WriteBackAll()
{
    for (Record* r : order) WriteBack(r);
}

void WidgetTrampoline(Fl_Widget* real, void*)
{
    Record* r = Find(real);
    if (r == nullptr || callbackEntry == nullptr) return;
    WriteBackAll();
    callbackEntry(Address(r->image), At<int32_t>(r->image, CallbackField), At<int32_t>(r->image, UserDataField));
    ApplyAll();
}

void MenuTrampoline(Fl_Widget* real, void* call)
{
    Record* r = Find(real);
    if (r == nullptr || callbackEntry == nullptr) return;
    MenuCall* c = static_cast<MenuCall*>(call);
    WriteBackAll();
    callbackEntry(Address(r->image), c->index, c->data);
    ApplyAll();
}

class StandInGlWindow : public Fl_Gl_Window {
public:
    char* image;

    StandInGlWindow(int x, int y, int w, int h, const char* l) : Fl_Gl_Window(x, y, w, h, l), image(nullptr)
    {
        mode(FL_RGB | FL_DOUBLE | FL_DEPTH);
    }

    int BaseHandle(int e) { return Fl_Gl_Window::handle(e); }

protected:
    void draw() override
    {
        Record* r = Find(image);
        if (r == nullptr || drawEntry == nullptr) return;
        WriteBack(r);
        drawEntry(Address(image));
    }

    int handle(int e) override
    {
        if (handleEntry == nullptr) return Fl_Gl_Window::handle(e);
        // The view turns its matrix with GL calls while it handles the mouse and keys.
        if (shown() && (e == FL_PUSH || e == FL_DRAG || e == FL_RELEASE || e == FL_MOUSEWHEEL || e == FL_KEYBOARD))
            make_current();
        WriteBackAll();
        int used = handleEntry(Address(image), e, Fl::event_state(), Fl::event_x(), Fl::event_y(), Fl::event_dy());
        ApplyAll();
        return used;
    }
};

// Pairs a new real widget with its image and fills the image from it.
Record* Register(char* image, Fl_Widget* real, Kind kind)
{
    Record* r = new Record();
    r->real = real;
    r->image = image;
    r->kind = kind;
    byImage[image] = r;
    byReal[real] = r;
    order.push_back(r);
    Record* parent = real->parent() != nullptr ? Find(real->parent()) : nullptr;
    At<int32_t>(image, ParentField) = parent != nullptr ? Address(parent->image) : 0;
    At<int32_t>(image, CallbackField) = 0;
    At<int32_t>(image, UserDataField) = 0;
    At<int32_t>(image, LabelField) = Address(real->label());
    At<uint8_t>(image, LabelTypeField) = static_cast<uint8_t>(real->labeltype());
    At<uint8_t>(image, LabelFontField) = static_cast<uint8_t>(real->labelfont());
    At<uint8_t>(image, LabelSizeField) = static_cast<uint8_t>(real->labelsize());
    At<uint32_t>(image, LabelColorField) = real->labelcolor();
    At<int32_t>(image, FlagsField) = real->active() ? 0 : 1;
    At<uint32_t>(image, ColorField) = real->color();
    At<uint32_t>(image, SelectionColorField) = real->selection_color();
    At<uint8_t>(image, TypeField) = real->type();
    At<uint8_t>(image, BoxField) = static_cast<uint8_t>(real->box());
    At<uint8_t>(image, AlignField) = static_cast<uint8_t>(real->align());
    At<uint8_t>(image, WhenField) = real->when();
    if (kind == Group || kind == Window || kind == GlWindow) At<int32_t>(image, ResizableField) = Address(image);
    if (kind == Button) At<uint8_t>(image, DownBoxField) = static_cast<uint8_t>(static_cast<Fl_Button*>(real)->down_box());
    if (kind == ValueInput) {
        Fl_Valuator* v = static_cast<Fl_Valuator*>(real);
        At<double>(image, MinimumField) = v->minimum();
        At<double>(image, MaximumField) = v->maximum();
        At<double>(image, StepAField) = v->step();
        At<int32_t>(image, StepBField) = 1;
    }
    WriteBack(r);
    Snapshot(r);
    return r;
}

void Unregister(char* image)
{
    Record* r = Find(image);
    if (r == nullptr) return;
    byImage.erase(image);
    byReal.erase(r->real);
    for (size_t i = 0; i < order.size(); ++i)
        if (order[i] == r) { order.erase(order.begin() + i); break; }
    delete r->real;
    delete r;
}

}  // namespace

extern "C" {

// Hands over the program's entries for widget and menu callbacks and for the GL view.
void StandIn_Connect(CallbackEntry callback, DrawEntry draw, HandleEntry handle)
{
    callbackEntry = callback;
    drawEntry = draw;
    handleEntry = handle;
}

// The program's plain windows are double-buffered (Fl_Double_Window_Show).
char* Fl_Window_Construct_Size(char* image, int w, int h, const char* label)
{
    Register(image, new Fl_Double_Window(w, h, label), Window);
    return image;
}

// Fl_Gl_Window's constructor (FLTK inlines it as Fl_Window's plus its own set-up): the view whose
// draw and handle reach the program.
char* Fl_Gl_Window_Construct(char* image, int x, int y, int w, int h, const char* label)
{
    StandInGlWindow* real = new StandInGlWindow(x, y, w, h, label);
    real->image = image;
    Register(image, real, GlWindow);
    return image;
}

char* Fl_Group_Construct(char* image, int x, int y, int w, int h, const char* label)
{
    Register(image, new Fl_Group(x, y, w, h, label), Group);
    return image;
}

char* Fl_Button_Construct(char* image, int x, int y, int w, int h, const char* label)
{
    Register(image, new Fl_Button(x, y, w, h, label), Button);
    return image;
}

char* Fl_Check_Button_Construct(char* image, int x, int y, int w, int h, const char* label)
{
    Register(image, new Fl_Check_Button(x, y, w, h, label), Button);
    return image;
}

char* Fl_Round_Button_Construct(char* image, int x, int y, int w, int h, const char* label)
{
    Register(image, new Fl_Round_Button(x, y, w, h, label), Button);
    return image;
}

char* Fl_Value_Input_Construct(char* image, int x, int y, int w, int h, const char* label)
{
    Register(image, new Fl_Value_Input(x, y, w, h, label), ValueInput);
    return image;
}

// The program's only Fl_Menu_ is its menu bar.
char* Fl_Menu_Construct(char* image, int x, int y, int w, int h, const char* label)
{
    Register(image, new Fl_Menu_Bar(x, y, w, h, label), MenuBar);
    return image;
}

void Fl_Menu_Destruct(char* image) { Unregister(image); }

void Fl_Group_End(char* image)
{
    Record* r = Find(image);
    if (r != nullptr) static_cast<Fl_Group*>(r->real)->end();
}

// Copies the program's 28-byte FLTK 1.1 items (text 0, shortcut 4, callback index 8, user data 12,
// flags 16, label type 20, font 21, size 22, colour 24) up to the item with no text that closes
// the top level.
void Fl_Menu_Copy(char* image, char* items)
{
    Record* r = Find(image);
    if (r == nullptr) return;
    r->menuItems.clear();
    r->menuCalls.clear();
    int depth = 0;
    for (char* item = items;; item += 28) {
        Fl_Menu_Item m = {};
        m.text = Pointer(At<int32_t>(item, 0));
        if (m.text == nullptr) {
            r->menuItems.push_back(m);
            if (depth-- == 0) break;
            continue;
        }
        m.shortcut_ = At<int32_t>(item, 4);
        m.flags = At<int32_t>(item, 16);
        m.labeltype_ = At<uint8_t>(item, 20);
        m.labelfont_ = At<uint8_t>(item, 21);
        m.labelsize_ = At<uint8_t>(item, 22) != 0 ? At<uint8_t>(item, 22) : FL_NORMAL_SIZE;
        m.labelcolor_ = At<uint32_t>(item, 24);
        if (At<int32_t>(item, 8) != 0) {
            r->menuCalls.push_back(MenuCall{At<int32_t>(item, 8), At<int32_t>(item, 12)});
            m.callback_ = MenuTrampoline;
            m.user_data_ = &r->menuCalls.back();
        }
        if (m.flags & FL_SUBMENU) ++depth;
        r->menuItems.push_back(m);
    }
    Fl_Menu_Bar* bar = static_cast<Fl_Menu_Bar*>(r->real);
    bar->menu(r->menuItems.data());
    At<int32_t>(image, MenuItemsField) = Address(items);
    Snapshot(r);
}

void Fl_Double_Window_Show(char* image)
{
    Record* r = Find(image);
    if (r == nullptr) return;
    ApplyAll();
    r->real->show();
    WriteBackAll();
}

void Fl_Widget_Hide(char* image)
{
    Record* r = Find(image);
    if (r != nullptr) r->real->hide();
}

void Fl_Widget_Redraw(char* image)
{
    Record* r = Find(image);
    if (r == nullptr) return;
    Apply(r);
    r->real->redraw();
}

int Fl_Button_Value(char* image, int value)
{
    Record* r = Find(image);
    if (r == nullptr) return 0;
    int changed = static_cast<Fl_Button*>(r->real)->value(value);
    WriteBack(r);
    return changed;
}

int Fl_Valuator_Value(char* image, double value)
{
    Record* r = Find(image);
    if (r == nullptr) return 0;
    Apply(r);
    int changed = static_cast<Fl_Valuator*>(r->real)->value(value);
    WriteBack(r);
    return changed;
}

// Unhandled events of the GL view go to FLTK's own handling of the window.
int Fl_Window_Handle(char* image, int event)
{
    Record* r = Find(image);
    if (r == nullptr) return 0;
    if (r->kind == GlWindow) return static_cast<StandInGlWindow*>(r->real)->BaseHandle(event);
    return r->real->handle(event);
}

int Fl_EventKey(int key) { return Fl::event_key(key); }

int Fl_Wait()
{
    ApplyAll();
    int result = Fl::wait();
    WriteBackAll();
    return result;
}

// Fl::run, with the images applied before and written back after each wait.
int Fl_Run()
{
    while (Fl::first_window() != nullptr) Fl_Wait();
    return 0;
}

char* File_Chooser_Construct(char* image, const char* directory, const char* pattern, int type, const char* title)
{
    choosers[image] = new Fl_File_Chooser(directory, pattern, type, title);
    return image;
}

void File_Chooser_Show(char* image) { choosers[image]->show(); }
int File_Chooser_Shown(char* image) { return choosers[image]->shown(); }
int File_Chooser_Count(char* image) { return choosers[image]->count(); }

// The chosen name, copied into the low region; the copies live as long as the chooser.
char* File_Chooser_Value(char* image, int index)
{
    const char* value = choosers[image]->value(index);
    if (value == nullptr) return nullptr;
    char* copy = LowString(value);
    chooserValues[image].push_back(copy);
    return copy;
}

void File_Chooser_Destruct(char* image)
{
    delete choosers[image];
    choosers.erase(image);
    for (char* copy : chooserValues[image]) LowFree(copy);
    chooserValues.erase(image);
}

char* standin_fl_file_chooser(const char* message, const char* pattern, const char* name, int relative)
{
    static char* last = nullptr;
    const char* chosen = ::fl_file_chooser(message, pattern, name, relative);
    LowFree(last);
    last = chosen != nullptr ? LowString(chosen) : nullptr;
    return last;
}

}
