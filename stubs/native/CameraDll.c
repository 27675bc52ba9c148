/* Stand-in for CameraDll.dll, the camera's video recorder (a DirectShow graph on the device). While
 * recording it writes the stand-in camera's frames (the moving picture of the DirectShowLib stand-in,
 * Width x Height at FrameRate from CameraDll.ini) into the file asked for, as a stream of binary PPM
 * pictures, shows them in the window given to InitFilterGraph, and logs each call. */
#include "stub.h"
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <pthread.h>
#include <stdint.h>
#include <unistd.h>

#ifndef DLL
#define DLL "CameraDll"
#endif
#define E_FAIL 0x80004005u

static void *graph_window;
static FILE *video;
static pthread_t writer;
static volatile int recording;
static int frames;

static Display *shown;
static int (*host_handler)(Display *, XErrorEvent *);

/* Errors on this library's own connection (the window going away) are not the host's. */
static int on_x_error(Display *d, XErrorEvent *e)
{
    return d == shown ? 0 : host_handler(d, e);
}

/* Scales the frame into the window, nearest pixel. */
static void show(const unsigned char *rgb, int w, int h)
{
    XWindowAttributes a;
    if (!shown || !XGetWindowAttributes(shown, (Window)graph_window, &a) || a.width <= 0 || a.height <= 0)
        return;
    XImage *img = XCreateImage(shown, a.visual, (unsigned)a.depth, ZPixmap, 0, malloc((size_t)a.width * a.height * 4), (unsigned)a.width, (unsigned)a.height, 32, 0);
    for (int y = 0; y < a.height; y++)
        for (int x = 0; x < a.width; x++) {
            const unsigned char *p = rgb + ((size_t)(y * h / a.height) * w + x * w / a.width) * 3;
            XPutPixel(img, x, y, (unsigned long)p[0] << 16 | p[1] << 8 | p[2]);
        }
    XPutImage(shown, (Window)graph_window, DefaultGC(shown, DefaultScreen(shown)), img, 0, 0, 0, 0, (unsigned)a.width, (unsigned)a.height);
    XDestroyImage(img);
    XFlush(shown);
}

static void *write_frames(void *arg)
{
    int w = (int)stub_get_long(DLL ".ini", "Width", 640), h = (int)stub_get_long(DLL ".ini", "Height", 480);
    long period = 1000000 / stub_get_long(DLL ".ini", "FrameRate", 10);
    unsigned char *rgb = malloc((size_t)w * h * 3);
    if ((shown = XOpenDisplay(NULL)))
        host_handler = XSetErrorHandler(on_x_error);
    for (int n = 0; recording; n++, frames++) {
        int bar = n * 8 % w;
        for (int y = 0; y < h; y++) {
            for (int x = 0; x < w; x++) {
                unsigned char *p = rgb + ((size_t)y * w + x) * 3;
                int lit = x >= bar && x < bar + w / 16;
                p[0] = y < h / 4 ? 230 : (unsigned char)((x + y) / 4);
                p[1] = lit ? 255 : (unsigned char)(y + n * 2);
                p[2] = lit ? 255 : (unsigned char)(x + n * 4);
            }
        }
        fprintf(video, "P6\n%d %d\n255\n", w, h);
        fwrite(rgb, 3, (size_t)w * h, video);
        fflush(video);
        show(rgb, w, h);
        usleep(period);
    }
    if (shown) {
        XSetErrorHandler(host_handler);
        XCloseDisplay(shown);
        shown = NULL;
    }
    free(rgb);
    return arg;
}

uint32_t InitFilterGraph(void *hWnd, uint32_t uiMessage)
{
    stub_log(DLL, "InitFilterGraph hwnd=%#lx msg=%u", (unsigned long)hWnd, uiMessage);
    graph_window = hWnd;
    return 0;
}

uint32_t VideoRecordStart(const uint16_t *szFilePath)
{
    char path[4096];
    size_t n = 0;
    for (; *szFilePath && n + 4 < sizeof path; szFilePath++) {
        unsigned c = *szFilePath == '\\' ? '/' : *szFilePath;
        if (c < 0x80)
            path[n++] = (char)c;
        else if (c < 0x800)
            path[n++] = (char)(0xC0 | c >> 6), path[n++] = (char)(0x80 | (c & 0x3F));
        else
            path[n++] = (char)(0xE0 | c >> 12), path[n++] = (char)(0x80 | (c >> 6 & 0x3F)), path[n++] = (char)(0x80 | (c & 0x3F));
    }
    path[n] = 0;
    stub_log(DLL, "VideoRecordStart %s", path);
    if (!graph_window || recording || !(video = fopen(path, "wb")))
        return E_FAIL;
    recording = 1;
    frames = 0;
    pthread_create(&writer, NULL, write_frames, NULL);
    return 0;
}

uint32_t VideoRecordStop(void)
{
    if (!recording) {
        stub_log(DLL, "VideoRecordStop: not recording");
        return E_FAIL;
    }
    recording = 0;
    pthread_join(writer, NULL);
    fclose(video);
    stub_log(DLL, "VideoRecordStop: %d frames", frames);
    return 0;
}

void DeinitFilterGraph(void)
{
    stub_log(DLL, "DeinitFilterGraph");
    if (recording)
        VideoRecordStop();
    graph_window = NULL;
}

__attribute__((destructor)) static void unload(void)
{
    if (recording)
        VideoRecordStop();
}
