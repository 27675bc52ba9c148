/* Stand-in for IoBoardDll.dll, the tablet's G-sensor board (a device). Serves the six axis
 * registers from IoBoardDll.ini (X_L, X_H, Y_L, Y_H, Z_L, Z_H) and logs each call. */
#include "stub.h"

static const char *registers[] = { "", "X_L", "X_H", "Y_L", "Y_H", "Z_L", "Z_H" };

int WMGPIOOpen(void)
{
    stub_log("IoBoardDll", "WMGPIOOpen");
    return (int)stub_get_long("IoBoardDll.ini", "Open", 1);
}

int WMGPIOClose(void)
{
    stub_log("IoBoardDll", "WMGPIOClose");
    return 1;
}

unsigned int GetG_SensorData(int *result, int nCounter)
{
    unsigned int value = 0;
    if (nCounter >= 1 && nCounter <= 6)
        value = (unsigned int)stub_get_long("IoBoardDll.ini", registers[nCounter], 0) & 0xFF;
    stub_log("IoBoardDll", "GetG_SensorData %d -> %u", nCounter, value);
    return value;
}

unsigned char *GetGpioDirection(int *result)
{
    static unsigned char direction[4];
    stub_log("IoBoardDll", "GetGpioDirection");
    return direction;
}
