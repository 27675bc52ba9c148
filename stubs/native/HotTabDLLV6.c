/* Stand-in for HotTabDLLV6.dll, the tablet's Windows helper library (Vista and later): the volume
 * (0..100) with mute and the display-off timeouts, kept by libHotTabDLLV5.so (which this library
 * links: one mixer, one power scheme), and the display brightness in percent, from HotTabDLLV6.ini,
 * with one level per power source (0 AC, 1 battery). A change of the current source's level is
 * notified to the window registered by RegisterDisplayBrightnessEventV as Windows notifies a power
 * setting: WM_POWERBROADCAST / PBT_POWERSETTINGCHANGE, lParam pointing at the new setting (kept in
 * the low 2 GB, as the post through X carries 32 bits). */
#include "stub.h"
#include <pthread.h>
#include <sys/mman.h>

int VolumeSet(int v);
int VolumeGet(int *v);
int VolumeSetMute(int m);
int VolumeGetMute(int *m);
int SetHotTabSchemaTurnOffPanelMode(unsigned int seconds, unsigned int mode);
int SetHotTabSchemaTurnOffPanel(unsigned int seconds);
int IsDCCharging(void);
int PostMessage(int window, int msg, int wparam, int lparam);

typedef struct {
    unsigned char guid[16];
    unsigned int length, data;
} SETTING;

/* GUID_VIDEO_CURRENT_MONITOR_BRIGHTNESS */
static const unsigned char brightness_guid[16] = { 0xc6, 0xe2, 0xfe, 0x8f, 0x01, 0x2d, 0xbe, 0x46,
    0xad, 0xb9, 0x39, 0x8a, 0xdd, 0xc5, 0xb4, 0xff };
static SETTING *settings;
static unsigned int next_setting;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static int loaded;
static unsigned int brightness[2];
static long registered;

static void load(void)
{
    if (!loaded) {
        brightness[0] = (unsigned int)stub_get_long("HotTabDLLV6.ini", "BrightnessAC", 100);
        brightness[1] = (unsigned int)stub_get_long("HotTabDLLV6.ini", "BrightnessDC", 100);
        loaded = 1;
    }
}

int VolumeSetV(int v)
{
    stub_log("HotTabDLLV6", "VolumeSetV %d", v);
    return v >= 0 && v <= 100 && VolumeSet((v * 65535 + 50) / 100);
}

int VolumeGetV(int *v)
{
    int raw = 0, ok = VolumeGet(&raw);
    *v = (raw * 100 + 32767) / 65535;
    stub_log("HotTabDLLV6", "VolumeGetV -> %d", *v);
    return ok;
}

int VolumeSetMuteV(int m)
{
    stub_log("HotTabDLLV6", "VolumeSetMuteV %d", m);
    return VolumeSetMute(m);
}

int VolumeGetMuteV(int *m)
{
    stub_log("HotTabDLLV6", "VolumeGetMuteV");
    return VolumeGetMute(m);
}

int SetHotTabSchemaTurnOffPanelV(unsigned int seconds)
{
    stub_log("HotTabDLLV6", "SetHotTabSchemaTurnOffPanelV %u", seconds);
    return SetHotTabSchemaTurnOffPanel(seconds);
}

int SetHotTabSchemaTurnOffPanelModeV(unsigned int seconds, unsigned int mode)
{
    stub_log("HotTabDLLV6", "SetHotTabSchemaTurnOffPanelModeV %u %u", seconds, mode);
    return SetHotTabSchemaTurnOffPanelMode(seconds, mode);
}

int RegisterDisplayBrightnessEventV(long handle)
{
    registered = handle;
    stub_log("HotTabDLLV6", "RegisterDisplayBrightnessEventV 0x%lx", handle);
    return handle != 0;
}

int UnregisterDisplayBrightnessEventV(void)
{
    stub_log("HotTabDLLV6", "UnregisterDisplayBrightnessEventV 0x%lx", registered);
    if (!registered)
        return 0;
    registered = 0;
    return 1;
}

int SetDisplayBrightnessValue(unsigned int percent, unsigned int mode)
{
    if (percent > 100 || mode > 1)
        return 0;
    pthread_mutex_lock(&lock);
    load();
    brightness[mode] = percent;
    if (registered && mode == (unsigned int)(IsDCCharging() ? 1 : 0)) {
        if (!settings)
            settings = mmap(NULL, 4096, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS | MAP_32BIT, -1, 0);
        if (settings != MAP_FAILED) {
            SETTING *s = &settings[next_setting++ % (4096 / sizeof(SETTING))];
            memcpy(s->guid, brightness_guid, 16);
            s->length = 4;
            s->data = percent;
            PostMessage((int)registered, 0x218, 0x8013, (int)(long)s);
        }
    }
    pthread_mutex_unlock(&lock);
    stub_log("HotTabDLLV6", "SetDisplayBrightnessValue %u%%, %s", percent, mode ? "battery" : "AC");
    return 1;
}

int SetDisplayBrightnessV(unsigned int percent)
{
    return SetDisplayBrightnessValue(percent, IsDCCharging() ? 1 : 0);
}

int SetDisplayBrightnessRangeV(void)
{
    pthread_mutex_lock(&lock);
    load();
    pthread_mutex_unlock(&lock);
    stub_log("HotTabDLLV6", "SetDisplayBrightnessRangeV: AC %u%%, battery %u%%", brightness[0], brightness[1]);
    return 1;
}
