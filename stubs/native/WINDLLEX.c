/* Stand-in for WINDLLEX.dll, the port I/O driver HotTab uses on Vista and later: the same embedded
 * controller as WINDLL (libWINDLL.so, which this library links), reached through the ExV calls. */
int ec_port(const char *who, int write, unsigned short port, unsigned int *val);

int SetPortValExV(unsigned short port, unsigned int val, unsigned char size)
{
    return ec_port("WINDLLEX", 1, port, &val);
}

int GetPortValExV(unsigned short port, unsigned int *val, unsigned char size)
{
    return ec_port("WINDLLEX", 0, port, val);
}
