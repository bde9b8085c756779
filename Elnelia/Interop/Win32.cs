/*
 * Declares the user32 device-notification calls and the DEV_BROADCAST header and handle structures
 * in the sequential layout Windows expects. With them a window can register for WM_DEVICECHANGE
 * and read the notices it receives.
 */
using System;
using System.Runtime.InteropServices;

namespace Elnelia.Interop
{
    /// <summary>
    /// The user32 device notification calls and structures that DeviceRemovalNotifier uses.
    /// </summary>
    public static class Win32
    {
        public const int WM_DEVICECHANGE = 0x0219;
        public const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        public const int DBT_DEVTYP_HANDLE = 0x0006;

        [StructLayout(LayoutKind.Sequential)]
        public struct DEV_BROADCAST_HDR
        {
            public int dbch_size;
            public int dbch_devicetype;
            public int dbch_reserved;
        }

        /// <summary>
        /// The first three fields match DEV_BROADCAST_HDR, so a notice can be read as the header
        /// first, to check dbch_devicetype, before it is read as this larger structure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct DEV_BROADCAST_HANDLE
        {
            public int dbch_size;
            public int dbch_devicetype;
            public int dbch_reserved;
            public IntPtr dbch_handle;
            public IntPtr dbch_hdevnotify;
            public Guid dbch_eventguid;
            public int dbch_nameoffset;
            public byte dbch_data;
        }

        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr notificationFilter, int flags);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool UnregisterDeviceNotification(IntPtr handle);
    }
}
