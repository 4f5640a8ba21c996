/* Stand-in for Windows' user32.dll, for running the program under Mono on X11.
 * It holds only the three functions that frmObjClass calls; the build makes it into
 * libuser32.so beside the program, where Mono finds it for DllImport("user32.dll").
 * GetWindowLong and SetWindowLong keep each window's values; no window manager sees them. */
#include <stdint.h>
#include <stdlib.h>
#include <X11/Xlib.h>

typedef struct { int x, y; } POINT;

struct entry { intptr_t window; int index; int value; struct entry *next; };
static struct entry *entries;

static struct entry *find(intptr_t window, int index)
{
    struct entry *e;
    for (e = entries; e; e = e->next)
        if (e->window == window && e->index == index)
            return e;
    return NULL;
}

int GetWindowLong(intptr_t window, int index)
{
    struct entry *e = find(window, index);
    return e ? e->value : 0;
}

int SetWindowLong(intptr_t window, int index, int value)
{
    struct entry *e = find(window, index);
    int previous;
    if (!e) {
        e = calloc(1, sizeof *e);
        e->window = window;
        e->index = index;
        e->next = entries;
        entries = e;
    }
    previous = e->value;
    e->value = value;
    return previous;
}

/* The pointer's position on the X display, in root-window (screen) coordinates. */
int GetCursorPos(POINT *point)
{
    static Display *display;
    Window root, child;
    int window_x, window_y;
    unsigned int mask;
    if (!display)
        display = XOpenDisplay(NULL);
    if (!display)
        return 0;
    return XQueryPointer(display, DefaultRootWindow(display), &root, &child,
                         &point->x, &point->y, &window_x, &window_y, &mask);
}
