/* Stand-in for Windows' wininet.dll, built to libwininet.so beside the exe, where Mono's
 * DllImport("wininet.dll") finds it. Only InternetGetConnectedState, which Form1 calls:
 * connected, over the LAN, when a network interface other than loopback is up and running. */
#include <ifaddrs.h>
#include <net/if.h>
#include <stddef.h>

#define INTERNET_CONNECTION_LAN 0x02

int InternetGetConnectedState(int *flags, int reserved)
{
    struct ifaddrs *list, *entry;
    int connected = 0;

    *flags = 0;
    if (getifaddrs(&list) != 0)
        return 0;
    for (entry = list; entry != NULL; entry = entry->ifa_next)
        if ((entry->ifa_flags & IFF_UP) && (entry->ifa_flags & IFF_RUNNING) && !(entry->ifa_flags & IFF_LOOPBACK))
            connected = 1;
    freeifaddrs(list);
    if (connected)
        *flags = INTERNET_CONNECTION_LAN;
    return connected;
}
