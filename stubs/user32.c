/* Stand-in for the two user32 device-notification calls that Elnelia's DeviceRemovalNotifier
 * makes (Elnelia.dll.config maps user32.dll here on Mono). There are no device removal messages
 * on these machines, so a registration only hands back a handle of its own. */
#include <stdint.h>

static intptr_t next_handle = 0x1000;

void *RegisterDeviceNotification(void *recipient, void *filter, int flags)
{
    (void)recipient; (void)filter; (void)flags;
    return (void *)(next_handle++);
}

int UnregisterDeviceNotification(void *handle)
{
    return handle != 0;
}
