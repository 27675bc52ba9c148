/* Stand-in for WMIO2.dll, the tablet's BIOS interface: SMBIOS strings by name (GetSMBIOSInfo, e.g.
 * "/SS" the system serial number), the AC and battery status bits (0x10 battery 1, 0x40 battery 2)
 * and the batteries' capacities, as WMIO2.ini holds them. An absent key answers false. */
#include "stub.h"

static int value(const char *key, unsigned int *out)
{
    long v = stub_get_long("WMIO2.ini", key, -1);
    *out = v < 0 ? 0 : (unsigned int)v;
    stub_log("WMIO2", v < 0 ? "Get%s -> none" : "Get%s -> %u", key, *out);
    return v >= 0;
}

int GetSMBIOSInfo(const char *name, char *data)
{
    char v[128];
    int found = stub_get("WMIO2.ini", name, v, sizeof v);
    if (found)
        strcpy(data, v);
    stub_log("WMIO2", "GetSMBIOSInfo %s -> %s", name, found ? v : "none");
    return found;
}

int GetACStatus(unsigned int *v) { return value("ACStatus", v); }
int GetBattery1Percentage(unsigned int *v) { return value("Battery1Percentage", v); }
int GetBattery1FullChargeCapacity(unsigned int *v) { return value("Battery1FullChargeCapacity", v); }
int GetBattery1RemainingCapacity(unsigned int *v) { return value("Battery1RemainingCapacity", v); }
int GetBattery2Percentage(unsigned int *v) { return value("Battery2Percentage", v); }
int GetBattery2FullChargeCapacity(unsigned int *v) { return value("Battery2FullChargeCapacity", v); }
int GetBattery2RemainingCapacity(unsigned int *v) { return value("Battery2RemainingCapacity", v); }
