/* Stand-in for the parts of user32.dll HotTab calls (HotTab.exe.config maps user32.dll here), in
 * sections: keyboard and mouse input (logged; the mute key mutes), the display settings (a mode and
 * orientation kept here, starting from the screen's size or Width/Height/Orientation in user32.ini), the keyboard
 * layout (KeyboardLayout in user32.ini) and the window messages, served through X11 as Mono's
 * WinForms driver takes them: a form's Handle is the child of the top-level X window that carries
 * its title, and a ClientMessage of type _SWF_PostMessageAtom sent to that top-level window reaches
 * the form's WndProc. Last, the global mouse hook, fed from the X pointer's buttons. */
#include "stub.h"
#include <pthread.h>
#include <strings.h>
#include <X11/Xlib.h>

/* ---- keyboard and mouse input ---- */

int VolumeGetMute(int *m);
int VolumeSetMute(int m);

/* VK_VOLUME_MUTE toggles the mute that the volume stand-in (libHotTabDLLV5.so) keeps, as Windows does. */
void keybd_event(unsigned char vk, unsigned char scan, unsigned int flags, unsigned long extra)
{
    int mute = 0;
    stub_log("user32", "keybd_event vk 0x%02X scan 0x%02X %s", vk, scan, flags & 2 ? "up" : "down");
    if (vk == 0xAD && !(flags & 2) && VolumeGetMute(&mute))
        VolumeSetMute(!mute);
}

void mouse_event(unsigned int flags, unsigned int dx, unsigned int dy, unsigned int buttons, unsigned int extra)
{
    stub_log("user32", "mouse_event flags 0x%X dx %u dy %u", flags, dx, dy);
}

/* ---- display settings ---- */

typedef struct {
    char dmDeviceName[32];
    short dmSpecVersion, dmDriverVersion, dmSize, dmDriverExtra;
    int dmFields, dmPositionX, dmPositionY, dmDisplayOrientation, dmDisplayFixedOutput;
    short dmColor, dmDuplex, dmYResolution, dmTTOption, dmCollate;
    char dmFormName[32];
    short dmLogPixels, dmBitsPerPel;
    int dmPelsWidth, dmPelsHeight, dmDisplayFlags, dmDisplayFrequency;
} DEVMODE;

#define DM_DISPLAYORIENTATION 0x80
#define DM_BITSPERPEL 0x40000
#define DM_PELSWIDTH 0x80000
#define DM_PELSHEIGHT 0x100000
#define DM_DISPLAYFREQUENCY 0x400000
#define CDS_TEST 2
#define DISP_CHANGE_BADMODE -2
#define WM_DISPLAYCHANGE 0x7E
static void broadcast(unsigned int msg, long wparam, long lparam);

static const int modes[13][2] = { { 640, 480 }, { 800, 480 }, { 800, 600 }, { 1024, 600 }, { 1024, 768 },
    { 1280, 600 }, { 1280, 720 }, { 1280, 768 }, { 1280, 800 }, { 1280, 1024 }, { 1360, 768 },
    { 1366, 768 }, { 1920, 1080 } };
static pthread_mutex_t display_lock = PTHREAD_MUTEX_INITIALIZER;
static int width, height, orientation;

/* width and height are kept as the mode of the table, unrotated. */
static int current_mode(void)
{
    if (!width) {
        Display *d = XOpenDisplay(NULL);
        int w = (int)stub_get_long("user32.ini", "Width", d ? DisplayWidth(d, DefaultScreen(d)) : 0);
        int h = (int)stub_get_long("user32.ini", "Height", d ? DisplayHeight(d, DefaultScreen(d)) : 0);
        orientation = (int)stub_get_long("user32.ini", "Orientation", 0) & 3;
        width = orientation % 2 ? h : w;
        height = orientation % 2 ? w : h;
        if (d)
            XCloseDisplay(d);
    }
    return width != 0;
}

static void fill(DEVMODE *dm, int w, int h)
{
    dm->dmFields = DM_DISPLAYORIENTATION | DM_BITSPERPEL | DM_PELSWIDTH | DM_PELSHEIGHT | DM_DISPLAYFREQUENCY;
    dm->dmPelsWidth = orientation % 2 ? h : w;
    dm->dmPelsHeight = orientation % 2 ? w : h;
    dm->dmDisplayOrientation = orientation;
    dm->dmBitsPerPel = 32;
    dm->dmDisplayFrequency = 60;
}

/* iModeNum -1 is the current mode, 0..12 the modes of the table, in the current orientation. */
int EnumDisplaySettings(const void *device, int mode, DEVMODE *dm)
{
    int ok;
    pthread_mutex_lock(&display_lock);
    ok = current_mode() && mode >= -1 && mode < 13;
    if (ok)
        fill(dm, mode < 0 ? width : modes[mode][0], mode < 0 ? height : modes[mode][1]);
    pthread_mutex_unlock(&display_lock);
    stub_log("user32", "EnumDisplaySettings %d -> %s %dx%d orientation %d", mode, ok ? "true" : "false",
             ok ? dm->dmPelsWidth : 0, ok ? dm->dmPelsHeight : 0, ok ? dm->dmDisplayOrientation : 0);
    return ok;
}

/* Width and height are as the screen shows them, so they are swapped against the table at 90 and 270.
 * A change of the mode is told to the forms with WM_DISPLAYCHANGE, as Windows does; a DEVMODE whose
 * dmSize does not cover the structure is refused. */
int ChangeDisplaySettings(DEVMODE *dm, unsigned int flags)
{
    int o, w, h, i, result = DISP_CHANGE_BADMODE, changed = 0;
    pthread_mutex_lock(&display_lock);
    if (dm->dmSize >= (short)sizeof(DEVMODE) && current_mode()) {
        o = dm->dmFields & DM_DISPLAYORIENTATION ? dm->dmDisplayOrientation & 3 : orientation;
        w = dm->dmFields & DM_PELSWIDTH ? dm->dmPelsWidth : (orientation % 2 ? height : width);
        h = dm->dmFields & DM_PELSHEIGHT ? dm->dmPelsHeight : (orientation % 2 ? width : height);
        for (i = 0; i < 13; i++)
            if (modes[i][0] == (o % 2 ? h : w) && modes[i][1] == (o % 2 ? w : h))
                result = 0;
        if (result == 0 && !(flags & CDS_TEST)) {
            changed = o != orientation || (o % 2 ? h : w) != width || (o % 2 ? w : h) != height;
            width = o % 2 ? h : w;
            height = o % 2 ? w : h;
            orientation = o;
        }
        stub_log("user32", "ChangeDisplaySettings %dx%d orientation %d flags 0x%X -> %d", w, h, o, flags, result);
    }
    pthread_mutex_unlock(&display_lock);
    if (changed)
        broadcast(WM_DISPLAYCHANGE, 32, (w & 0xFFFF) | (long)h << 16);
    return result;
}

/* ---- keyboard layout ---- */

/* The window with the X input focus (0 when the focus follows the pointer or is nowhere). */
unsigned long GetForegroundWindow(void)
{
    Display *d = XOpenDisplay(NULL);
    Window w = 0;
    int revert;
    if (d) {
        XGetInputFocus(d, &w, &revert);
        XCloseDisplay(d);
    }
    if (w == PointerRoot)
        w = 0;
    stub_log("user32", "GetForegroundWindow -> 0x%lx", w);
    return w;
}

/* X does not say which process owns a window: 0, as Windows answers for a window it does not know. */
int GetWindowThreadProcessId(unsigned long window, int *pid)
{
    *pid = 0;
    stub_log("user32", "GetWindowThreadProcessId 0x%lx -> 0", window);
    return 0;
}

long GetKeyboardLayout(int thread)
{
    long layout = stub_get_long("user32.ini", "KeyboardLayout", 0);
    stub_log("user32", "GetKeyboardLayout %d -> 0x%lx", thread, layout);
    return layout;
}

/* ---- window messages ---- */

static pthread_mutex_t names_lock = PTHREAD_MUTEX_INITIALIZER;
static char *names[0x4000];

/* A stable number per name from 0xC000, as Windows numbers registered messages. */
unsigned int RegisterWindowMessage(const char *name)
{
    unsigned int i;
    pthread_mutex_lock(&names_lock);
    for (i = 0; i < 0x4000 && names[i] && strcasecmp(names[i], name); i++)
        ;
    if (i < 0x4000 && !names[i])
        names[i] = strdup(name);
    pthread_mutex_unlock(&names_lock);
    stub_log("user32", "RegisterWindowMessage %s -> 0x%X", name, i < 0x4000 ? 0xC000 + i : 0);
    return i < 0x4000 ? 0xC000 + i : 0;
}

static int quiet(Display *d, XErrorEvent *e)
{
    return 0;
}

/* A form's top-level window: not override-redirect (Mono's tooltips and menus are). */
static int is_form(Display *d, Window top)
{
    XWindowAttributes a;
    return XGetWindowAttributes(d, top, &a) && !a.override_redirect;
}

/* The form's Handle: the first child of the form's top-level window titled name, the topmost first as
 * Windows looks, hidden or not. */
int FindWindow(const char *cls, const char *name)
{
    Display *d = XOpenDisplay(NULL);
    Window top = 0, root, parent, *tops = NULL, *kids = NULL, handle = 0;
    unsigned int n = 0, i;
    char *title = NULL;
    if (d) {
        XErrorHandler old = XSetErrorHandler(quiet);
        if (name && XQueryTree(d, DefaultRootWindow(d), &root, &parent, &tops, &n))
            for (i = n; i-- > 0 && !top; title = NULL) {
                if (XFetchName(d, tops[i], &title) && title && !strcmp(title, name) && is_form(d, tops[i]))
                    top = tops[i];
                if (title)
                    XFree(title);
            }
        if (tops)
            XFree(tops);
        if (top && XQueryTree(d, top, &root, &parent, &kids, &n))
            handle = n ? kids[0] : top;
        if (kids)
            XFree(kids);
        XSync(d, False);
        XSetErrorHandler(old);
        XCloseDisplay(d);
    }
    stub_log("user32", "FindWindow \"%s\" -> 0x%lx", name ? name : "", handle);
    return (int)handle;
}

static int post(const char *call, unsigned long window, unsigned int msg, long wparam, long lparam)
{
    Display *d = XOpenDisplay(NULL);
    Window top = 0, root, *kids = NULL;
    unsigned int n;
    XEvent ev;
    if (d && window) {
        XErrorHandler old = XSetErrorHandler(quiet);
        if (XQueryTree(d, window, &root, &top, &kids, &n) && kids)
            XFree(kids);
        if (top) {
            memset(&ev, 0, sizeof ev);
            ev.xclient.type = ClientMessage;
            ev.xclient.window = top;
            ev.xclient.message_type = XInternAtom(d, "_SWF_PostMessageAtom", False);
            ev.xclient.format = 32;
            ev.xclient.data.l[0] = (long)window;
            ev.xclient.data.l[1] = msg;
            ev.xclient.data.l[2] = wparam;
            ev.xclient.data.l[3] = lparam;
            XSendEvent(d, top, False, NoEventMask, &ev);
        }
        XSync(d, False);
        XSetErrorHandler(old);
    }
    if (d)
        XCloseDisplay(d);
    stub_log("user32", "%s 0x%lx 0x%X %ld %ld -> %s", call, window, msg, wparam, lparam, top ? "posted" : "no window");
    return top != 0;
}

int PostMessage(int window, int msg, int wparam, int lparam)
{
    return post("PostMessage", (unsigned int)window, (unsigned int)msg, wparam, lparam);
}

/* Posted to the first child of each form's top-level window, as Windows sends to the top-level windows. */
static void broadcast(unsigned int msg, long wparam, long lparam)
{
    Display *d = XOpenDisplay(NULL);
    Window root, parent, *tops = NULL, *kids = NULL;
    unsigned int n = 0, k, i;
    if (!d)
        return;
    XErrorHandler old = XSetErrorHandler(quiet);
    if (XQueryTree(d, DefaultRootWindow(d), &root, &parent, &tops, &n))
        for (i = 0; i < n; i++, kids = NULL) {
            if (is_form(d, tops[i]) && XQueryTree(d, tops[i], &root, &parent, &kids, &k) && k)
                post("Broadcast", kids[0], msg, wparam, lparam);
            if (kids)
                XFree(kids);
        }
    if (tops)
        XFree(tops);
    XSync(d, False);
    XSetErrorHandler(old);
    XCloseDisplay(d);
}

/* Delivered as a post: X offers no way to wait for the form's answer, which is 0. */
long SendMessage(unsigned long window, unsigned int msg, long wparam, long lparam)
{
    post("SendMessage", window, msg, wparam, lparam);
    return 0;
}

/* ---- global mouse hook ---- */

/* WH_MOUSE_LL only: a thread records the X server's button events (the RECORD extension, which
 * sees them without taking them from the windows) and calls the hook with WM_LBUTTONDOWN/UP or
 * WM_RBUTTONDOWN/UP and the screen point of each press and release of the left or right button. */
#include <stdint.h>
#include <X11/Xproto.h>
#include <X11/extensions/record.h>

typedef intptr_t (*hook_proc)(int, uintptr_t, intptr_t);
struct msllhookstruct { int x, y; unsigned int mouseData, flags, time; uintptr_t dwExtraInfo; };
static hook_proc mouse_hook;
static pthread_t mouse_hook_thread;
static Display *record_control, *record_data;
static XRecordContext record_context;

static void mouse_hook_report(XPointer closure, XRecordInterceptData *data)
{
    xEvent *e = (xEvent *)data->data;
    hook_proc hook = mouse_hook;
    if (data->category == XRecordFromServer && hook && (e->u.u.detail == 1 || e->u.u.detail == 3)) {
        struct msllhookstruct info = { e->u.keyButtonPointer.rootX, e->u.keyButtonPointer.rootY, 0, 0, 0, 0 };
        uintptr_t msg = (e->u.u.detail == 1 ? 0x201 : 0x204) + ((e->u.u.type & 0x7F) == ButtonRelease);
        stub_log("user32", "mouse hook: 0x%lX at %d,%d", (unsigned long)msg, info.x, info.y);
        hook(0, msg, (intptr_t)&info);
    }
    XRecordFreeData(data);
}

static void *mouse_hook_record(void *arg)
{
    XRecordEnableContext(record_data, record_context, mouse_hook_report, NULL);
    return arg;
}

void *SetWindowsHookEx(int idHook, hook_proc lpfn, void *hMod, unsigned int dwThreadId)
{
    XRecordClientSpec clients = XRecordAllClients;
    XRecordRange *range;
    stub_log("user32", "SetWindowsHookEx %d", idHook);
    if (idHook != 14 /* WH_MOUSE_LL */ || mouse_hook || !(record_control = XOpenDisplay(NULL)))
        return NULL;
    record_data = XOpenDisplay(NULL);
    range = XRecordAllocRange();
    range->device_events.first = ButtonPress;
    range->device_events.last = ButtonRelease;
    record_context = XRecordCreateContext(record_control, 0, &clients, 1, &range, 1);
    XFree(range);
    XSync(record_control, False);
    mouse_hook = lpfn;
    pthread_create(&mouse_hook_thread, NULL, mouse_hook_record, NULL);
    return (void *)&mouse_hook;
}

intptr_t CallNextHookEx(void *hhk, int nCode, uintptr_t wParam, intptr_t lParam)
{
    return 0;
}

int UnhookWindowsHookEx(void *hhk)
{
    stub_log("user32", "UnhookWindowsHookEx");
    if (hhk != (void *)&mouse_hook || !mouse_hook)
        return 0;
    mouse_hook = NULL;
    XRecordDisableContext(record_control, record_context);
    XSync(record_control, False);
    pthread_join(mouse_hook_thread, NULL);
    XRecordFreeContext(record_control, record_context);
    XCloseDisplay(record_data);
    XCloseDisplay(record_control);
    return 1;
}
