/* Stand-in for HotTabDLLV5.dll, the tablet's Windows helper library (XP): the master volume
 * (0..65535) with mute, the display-off timeouts per power source (0 AC, 1 battery), the power source
 * and the battery life, and the 2D barcode scan engine. All start from HotTabDLLV5.ini; the engine
 * reads the codes Code1, Code2, ... there in turn. libHotTabDLLV6.so shares this state. */
#include "stub.h"
#include <pthread.h>

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static int loaded, volume, mute, code;
static unsigned int offTimeout[2];

static void load(void)
{
    pthread_mutex_lock(&lock);
    if (!loaded) {
        volume = (int)stub_get_long("HotTabDLLV5.ini", "Volume", 0);
        mute = (int)stub_get_long("HotTabDLLV5.ini", "Mute", 0);
        offTimeout[0] = (unsigned int)stub_get_long("HotTabDLLV5.ini", "TurnOffPanelAC", 0);
        offTimeout[1] = (unsigned int)stub_get_long("HotTabDLLV5.ini", "TurnOffPanelDC", 0);
        loaded = 1;
    }
    pthread_mutex_unlock(&lock);
}

int IsDCCharging(void)
{
    int dc = (int)stub_get_long("HotTabDLLV5.ini", "OnBattery", 0);
    stub_log("HotTabDLLV5", "IsDCCharging -> %d", dc);
    return dc;
}

int BatteryLifePrecentGet(int *percent)
{
    *percent = (int)stub_get_long("HotTabDLLV5.ini", "BatteryPercent", 255);
    stub_log("HotTabDLLV5", "BatteryLifePrecentGet -> %d", *percent);
    return 1;
}

int BatteryLifeTimeGet(int *seconds)
{
    *seconds = (int)stub_get_long("HotTabDLLV5.ini", "BatteryTime", -1);
    stub_log("HotTabDLLV5", "BatteryLifeTimeGet -> %d", *seconds);
    return 1;
}

int VolumeSet(int v)
{
    load();
    if (v < 0 || v > 65535)
        return 0;
    volume = v;
    stub_log("HotTabDLLV5", "VolumeSet %d", v);
    return 1;
}

int VolumeGet(int *v)
{
    load();
    *v = volume;
    stub_log("HotTabDLLV5", "VolumeGet -> %d", volume);
    return 1;
}

int VolumeSetMute(int m)
{
    load();
    mute = m != 0;
    stub_log("HotTabDLLV5", "VolumeSetMute %d", mute);
    return 1;
}

int VolumeGetMute(int *m)
{
    load();
    *m = mute;
    stub_log("HotTabDLLV5", "VolumeGetMute -> %d", mute);
    return 1;
}

int SetHotTabSchemaTurnOffPanelMode(unsigned int seconds, unsigned int mode)
{
    load();
    if (mode > 1)
        return 0;
    offTimeout[mode] = seconds;
    stub_log("HotTabDLLV5", "SetHotTabSchemaTurnOffPanelMode %u s, %s", seconds, mode ? "battery" : "AC");
    return 1;
}

int SetHotTabSchemaTurnOffPanel(unsigned int seconds)
{
    return SetHotTabSchemaTurnOffPanelMode(seconds, IsDCCharging() ? 1 : 0);
}

int checkBarCode2D(void)
{
    int present = (int)stub_get_long("HotTabDLLV5.ini", "BarCode2D", 0);
    stub_log("HotTabDLLV5", "checkBarCode2D -> %d", present);
    return present;
}

int readBarCode2D(unsigned char *message, int *len)
{
    char key[16], text[256];
    int n;
    pthread_mutex_lock(&lock);
    snprintf(key, sizeof key, "Code%d", ++code);
    if (!stub_get("HotTabDLLV5.ini", key, text, sizeof text)) {
        code = 1;
        snprintf(key, sizeof key, "Code%d", code);
    }
    pthread_mutex_unlock(&lock);
    if (!checkBarCode2D() || !stub_get("HotTabDLLV5.ini", key, text, sizeof text)) {
        stub_log("HotTabDLLV5", "readBarCode2D -> nothing");
        return 0;
    }
    n = (int)strlen(text) < *len ? (int)strlen(text) : *len;
    memcpy(message, text, n);
    *len = n;
    stub_log("HotTabDLLV5", "readBarCode2D -> %s", text);
    return 1;
}
