/* Stand-in for WINDLL.dll, the port I/O driver HotTab talks to the tablet's embedded controller with
 * (0x6C command/status: bit0 output full, bit1 input busy; 0x68 data). This is that controller: a
 * 256-byte RAM (0x80 reads, 0x81 writes) filled from WINDLL.ini, the state of every other command
 * (0x42 answers the last 0x43 mask, 0x40 the 0x41 mask, 0x4A the 0x4B level), an answer byte after
 * each command and the value echoed after its data (0xFA while WINDLL.ini says Busy=1). Each thread
 * has its own transaction; the RAM and the state are shared under a lock. libWINDLLEX.so reaches the
 * same controller through ec_port. */
#include "stub.h"
#include <pthread.h>

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static unsigned char ram[256], state[256];
static int loaded;
static __thread int cmd = -1, step, obf;
static __thread unsigned char out, addr;

static void load(void)
{
    char key[8], id[16] = "";
    long v;
    int a, i;
    stub_get("WINDLL.ini", "ID", id, sizeof id);
    for (i = 0; i < 12 && id[i]; i++)
        ram[i] = (unsigned char)id[i];
    for (a = 0; a < 256; a++) {
        snprintf(key, sizeof key, "0x%02X", a);
        for (v = stub_get_long("WINDLL.ini", key, 0), i = a; v && i < 256; v >>= 8)
            ram[i++] = v & 0xFF;
    }
    state[0x42] = (unsigned char)stub_get_long("WINDLL.ini", "Device1", 0);
    state[0x40] = (unsigned char)stub_get_long("WINDLL.ini", "Device2", 0);
    state[0x4A] = (unsigned char)stub_get_long("WINDLL.ini", "Brightness", 0);
    v = stub_get_long("WINDLL.ini", "Light", 0);
    state[0x47] = v & 0xFF;
    state[0x46] = (v >> 8) & 0xFF;
    loaded = 1;
}

static void answer(unsigned char b)
{
    out = b;
    obf = 1;
}

static void command(const char *who, unsigned char c)
{
    cmd = c;
    step = 0;
    obf = 0;
    switch (c) {
    case 0x40: case 0x42: case 0x4A: case 0x46: case 0x47:
        answer(state[c]);
        stub_log(who, "query 0x%02X -> 0x%02X", c, state[c]);
        cmd = -1;
        break;
    case 0x44: case 0x45:
        state[0x45] = c == 0x45;
        stub_log(who, "flash %s", c == 0x45 ? "on" : "off");
        cmd = -1;
        break;
    case 0x80: case 0x81:
        break;
    default:
        answer(0xFA);
    }
}

static void data(const char *who, unsigned char v)
{
    if (cmd == 0x80) {
        answer(ram[v]);
        stub_log(who, "read [0x%02X] -> 0x%02X", v, ram[v]);
    } else if (cmd == 0x81 && step == 0) {
        addr = v;
        step = 1;
        return;
    } else if (cmd == 0x81) {
        /* the host asks for the brightness-table length by writing 0x80 at 0x94 */
        ram[addr] = addr == 0x94 && v == 0x80 ? (unsigned char)stub_get_long("WINDLL.ini", "BrightnessLength", 0) : v;
        stub_log(who, "write [0x%02X] = 0x%02X", addr, ram[addr]);
    } else if (cmd >= 0) {
        state[cmd] = v;
        if (cmd == 0x41 || cmd == 0x43 || cmd == 0x4B)
            state[cmd - 1] = v;
        answer(cmd == 0x51 ? 1 : stub_get_long("WINDLL.ini", "Busy", 0) ? 0xFA : v);
        stub_log(who, "command 0x%02X data 0x%02X -> 0x%02X", cmd, v, out);
    } else {
        stub_log(who, "data 0x%02X without a command", v);
    }
    cmd = -1;
}

int ec_port(const char *who, int write, unsigned short port, unsigned int *val)
{
    pthread_mutex_lock(&lock);
    if (!loaded)
        load();
    if (port == 0x6C && write)
        command(who, (unsigned char)*val);
    else if (port == 0x6C)
        *val = obf ? 1 : 0;
    else if (port == 0x68 && write)
        data(who, (unsigned char)*val);
    else if (port == 0x68) {
        *val = out;
        obf = 0;
    } else
        stub_log(who, "port 0x%X not decoded", port);
    pthread_mutex_unlock(&lock);
    return 1;
}

int SetPortVal(unsigned short port, unsigned int val, unsigned char size)
{
    return ec_port("WINDLL", 1, port, &val);
}

int GetPortVal(unsigned short port, unsigned int *val, unsigned char size)
{
    return ec_port("WINDLL", 0, port, val);
}
