/* Stand-in for kernel32.dll's Sleep (HotTab.exe.config maps kernel32.dll here). */
#include "stub.h"
#include <unistd.h>

void Sleep(unsigned int ms)
{
    stub_log("kernel32", "Sleep %u", ms);
    usleep(ms * 1000);
}
