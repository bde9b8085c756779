/*
 * Asks Windows to report when specific device handles are removed, and raises DeviceRemoved when
 * such a removal arrives. All instances share one static hook window: each constructor adds its
 * MessageHook to it, and each registration names that window as the recipient. Registrations are
 * reference-counted per device handle, and the last Cancel, or Dispose, unregisters them.
 * MessageHook passes on every completed removal of a handle-type device that reaches the window,
 * without checking it against this instance's own registrations.
 */
using System;
using Elnelia.Extensions.EventHandlerExtensions;
using Elnelia.Interop;
using Elnelia.Logging;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using Win = Elnelia.Interop.Win32;

namespace Elnelia.Devices
{
    public class DeviceRemovalNotifier : IDisposable
    {
        /// <summary>
        /// A public delegate field rather than an event, so callers can also assign or invoke it
        /// directly; Dispose sets it to null.
        /// </summary>
        public EventHandler<DeviceRemovedEventArgs> DeviceRemoved;

        #region Instance fields

        private bool _disposed;
        /// <summary>
        /// Created by the first instance; it is never reset or disposed here.
        /// </summary>
        private static HookWindow _hookWindow;
        private List<NotificationInfo> _notifications;

        #endregion


        public DeviceRemovalNotifier()
        {
            if (_hookWindow == null)
                _hookWindow = new HookWindow();

            _notifications = new List<NotificationInfo>();

            _hookWindow.AddHook(MessageHook);
        }

        ~DeviceRemovalNotifier()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (_disposed) return;

            // Subscribers and the hook, which keeps this instance alive, are only cleared on an
            // explicit Dispose. The finalizer path still releases the native notifications below.
            if (disposing)
            {
                DeviceRemoved = null;
                _hookWindow.RemoveHook(MessageHook);
            }

            // Runs on both paths, so the native registrations are given back even when only the
            // finalizer runs.
            foreach (NotificationInfo notificationInfo in _notifications)
                UnregisterDeviceNotification(notificationInfo);

            _notifications.Clear();
            _notifications = null;

            _disposed = true;
        }

        public void RequestDeviceRemovalNotification(IntPtr deviceHandle)
        {
            if (_disposed) throw new ObjectDisposedException("DeviceRemovalNotifier");

            var notificationInfo = GetNotificationInfo(deviceHandle);

            // Example: two requests and one cancel leave the registration active; a second cancel
            // removes it.
            if (notificationInfo != null)
                IncrementNotificationCount(notificationInfo);
            else
                RegisterDeviceNotification(deviceHandle);
        }

        public void CancelDeviceRemovalNotification(IntPtr deviceHandle)
        {
            if (_disposed)
                throw new ObjectDisposedException("DeviceRemovalNotifier");

            // IntPtr.Zero and handles that were never requested are ignored rather than reported.
            if (deviceHandle == IntPtr.Zero)
                return;

            //
            // Find out if this device is registered.
            //

            var notificationInfo = GetNotificationInfo(deviceHandle);

            if (notificationInfo == null)
                return;

            //
            // Decrement the reference count; the registration is removed when it reaches zero.
            //

            DecrementNotificationCount(notificationInfo);
        }

        private NotificationInfo GetNotificationInfo(IntPtr deviceHandle)
        {
            if (deviceHandle == IntPtr.Zero) return null;

            return _notifications.FirstOrDefault(notificationInfo => notificationInfo.DeviceHandle == deviceHandle);
        }

        private static void IncrementNotificationCount(NotificationInfo notificationInfo)
        {
            notificationInfo.ReferenceCount++;
        }

        private void DecrementNotificationCount(NotificationInfo notificationInfo)
        {
            notificationInfo.ReferenceCount--;

            // Above zero, other requests are still outstanding, so the native registration stays.
            if (notificationInfo.ReferenceCount > 0)
                return;

            UnregisterDeviceNotification(notificationInfo);
            _notifications.Remove(notificationInfo);
        }

        private void RegisterDeviceNotification(IntPtr deviceHandle)
        {
            int size = Marshal.SizeOf(typeof(Win.DEV_BROADCAST_HANDLE));

            var deviceNotificationFilter = new Win.DEV_BROADCAST_HANDLE
            {
                dbch_size = size,
                dbch_devicetype = Win.DBT_DEVTYP_HANDLE,
                dbch_handle = deviceHandle
            };

            // The filter lives in unmanaged memory only for this call; the finally block frees it
            // whether registration succeeds or throws.
            IntPtr pBuffer = Marshal.AllocHGlobal(size);

            try
            {
                Marshal.StructureToPtr(deviceNotificationFilter, pBuffer, false);
                // Notifications go to the shared hook window, which is how MessageHook sees them.
                IntPtr deviceNotificationHandle = Win.RegisterDeviceNotification(_hookWindow.Handle, pBuffer, 0);

                // On failure nothing is added to the list, so a later request for the same handle
                // tries again.
                if (deviceNotificationHandle == IntPtr.Zero)
                    throw new Win32Exception(Marshal.GetLastWin32Error());

                _notifications.Add(new NotificationInfo { DeviceHandle = deviceHandle, DeviceNotificationHandle = deviceNotificationHandle, ReferenceCount = 1 });
            }
            finally
            {
                Marshal.FreeHGlobal(pBuffer);
            }
        }

        private static void UnregisterDeviceNotification(NotificationInfo notificationInfo)
        {
            if (notificationInfo == null) return;

            // Failures are logged rather than thrown, so Dispose still reaches the remaining
            // entries.
            if (!Win.UnregisterDeviceNotification(notificationInfo.DeviceNotificationHandle))
                Log.Add("DeviceRemovalNotifier.UnregisterDeviceNotification() failed.", new Win32Exception(Marshal.GetLastWin32Error()));
        }

        private IntPtr MessageHook(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, out bool handled)
        {
            // Every path returns zero and leaves handled false.
            var result = IntPtr.Zero;
            handled = false;

            // A message already being handed out when Dispose detaches this hook can still arrive,
            // so a disposed instance ignores messages here.
            if (_disposed) return result;

            // Check for WM_DEVICECHANGE.

            if (msg != Win.WM_DEVICECHANGE)
                return result;

            // Verify event type is DBT_DEVICEREMOVECOMPLETE.

            if (wParam.ToInt32() != Win.DBT_DEVICEREMOVECOMPLETE)
                return result;

            // Verify message is about a device handle.

            var broadcastHeader = (Win.DEV_BROADCAST_HDR)Marshal.PtrToStructure(lParam, typeof(Win.DEV_BROADCAST_HDR));

            // The common header is read first because lParam may point to other broadcast
            // structures; only when the type is a handle is it read as the larger
            // DEV_BROADCAST_HANDLE.
            if (broadcastHeader.dbch_devicetype != Win.DBT_DEVTYP_HANDLE)
                return result;

            // Get device information.

            var broadcastInfo = (Win.DEV_BROADCAST_HANDLE)Marshal.PtrToStructure(lParam, typeof(Win.DEV_BROADCAST_HANDLE));

            // Raised for any handle-type removal the window receives, including handles registered
            // by other instances, so subscribers tell devices apart by DeviceHandle.
            DeviceRemoved.Raise(this, new DeviceRemovedEventArgs(broadcastInfo.dbch_handle));

            return result;
        }

        #region Nested type: NotificationInfo

        /// <summary>
        /// Links a device handle to the notification handle Windows returned for it and to the
        /// number of outstanding requests.
        /// </summary>
        private class NotificationInfo
        {
            public IntPtr DeviceHandle;
            public IntPtr DeviceNotificationHandle;
            public int ReferenceCount;
        }

        #endregion
    }

    public sealed class DeviceRemovedEventArgs : EventArgs
    {
        internal DeviceRemovedEventArgs(IntPtr deviceHandle)
        {
            DeviceHandle = deviceHandle;
        }

        public IntPtr DeviceHandle { get; private set; }
    }
}
