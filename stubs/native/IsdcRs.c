/* Stand-in for IsdcRs.dll, the driver of the ISCP barcode reader (HotTab's reader type 4).
 * IsdcRsTrigger(1) starts a decode of the scan engine: DecodeMs later (IsdcRs.ini) the driver
 * broadcasts the registered message named by Message (WM_ISCP_FRAME or WM_RAW_DATA) with wParam
 * WParam (0x60: a barcode frame) to the top-level windows, unless IsdcRsTrigger(0) came first.
 * It registers and posts them with the user32 stand-in beside it. */
#include "stub.h"
#include <pthread.h>
#include <unistd.h>
#include <X11/Xlib.h>

static volatile long generation;

static void *user32(const char *name)
{
    char path[4200];
    void *lib;
    snprintf(path, sizeof path, "%s/libuser32.so", stub_dir());
    return (lib = dlopen(path, RTLD_NOW)) ? dlsym(lib, name) : NULL;
}

/* Posts msg to the form of each top-level window, as a broadcast does. */
static void broadcast(const char *name, long wparam)
{
    unsigned int (*reg)(const char *) = (unsigned int (*)(const char *))user32("RegisterWindowMessage");
    int (*post)(int, int, int, int) = (int (*)(int, int, int, int))user32("PostMessage");
    Window root, parent, *tops = NULL, *kids = NULL;
    unsigned int ntops = 0, nkids, i, msg;
    Display *d;
    if (!reg || !post || !(d = XOpenDisplay(NULL)))
        return;
    msg = reg(name);
    XQueryTree(d, DefaultRootWindow(d), &root, &parent, &tops, &ntops);
    for (i = 0; i < ntops; i++) {
        if (XQueryTree(d, tops[i], &root, &parent, &kids, &nkids) && nkids > 0)
            post((int)kids[0], (int)msg, (int)wparam, 0);
        if (kids)
            XFree(kids);
        kids = NULL;
    }
    if (tops)
        XFree(tops);
    XCloseDisplay(d);
}

static void *decode(void *arg)
{
    long mine = (long)arg;
    char name[64] = "WM_ISCP_FRAME";
    usleep((useconds_t)stub_get_long("IsdcRs.ini", "DecodeMs", 300) * 1000);
    if (generation != mine)
        return NULL;
    stub_get("IsdcRs.ini", "Message", name, sizeof name);
    stub_log("IsdcRs", "decoded: broadcast %s wParam 0x%lX", name, stub_get_long("IsdcRs.ini", "WParam", 0x60));
    broadcast(name, stub_get_long("IsdcRs.ini", "WParam", 0x60));
    return NULL;
}

int IsdcRsTrigger(int on)
{
    long mine = __sync_add_and_fetch(&generation, 1);
    pthread_t t;
    stub_log("IsdcRs", "IsdcRsTrigger %s", on ? "on" : "off");
    if (on && pthread_create(&t, NULL, decode, (void *)mine) == 0)
        pthread_detach(t);
    return 1;
}
