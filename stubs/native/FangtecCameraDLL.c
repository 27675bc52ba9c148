/* Stand-in for FangtecCameraDLL.dll, the camera module's flash LED driver. Keeps the LED state (starting
 * from Flash= in FangtecCameraDLL.ini), returns Result= from there for each call, and logs each call. */
#include "stub.h"

static int led = -1;

int Flash(int iOn)
{
    if (led < 0)
        led = (int)stub_get_long("FangtecCameraDLL.ini", "Flash", 0);
    stub_log("FangtecCameraDLL", "Flash %d (LED was %s)", iOn, led ? "on" : "off");
    led = iOn != 0;
    return (int)stub_get_long("FangtecCameraDLL.ini", "Result", 1);
}

int ALC_UnInitialization(void)
{
    stub_log("FangtecCameraDLL", "ALC_UnInitialization (LED %s)", led > 0 ? "on, now off" : "off");
    led = 0;
    return (int)stub_get_long("FangtecCameraDLL.ini", "Result", 1);
}
