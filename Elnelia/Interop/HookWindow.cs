using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Elnelia.Interop
{
    public delegate IntPtr HookProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, out bool handled);

    /// <summary>
    /// A hidden window that hands every message it receives to each hook in turn, until one
    /// marks it handled.
    /// </summary>
    public class HookWindow : NativeWindow
    {
        private readonly List<HookProc> _hooks = new List<HookProc>();

        public HookWindow()
        {
            // Mono needs a caption to create the window.
            CreateHandle(new CreateParams { Caption = GetType().Name });
        }

        public void AddHook(HookProc hook)
        {
            lock (_hooks)
                _hooks.Add(hook);
        }

        public void RemoveHook(HookProc hook)
        {
            lock (_hooks)
                _hooks.Remove(hook);
        }

        protected override void WndProc(ref Message m)
        {
            HookProc[] hooks;
            lock (_hooks)
                hooks = _hooks.ToArray();

            foreach (var hook in hooks)
            {
                bool handled;
                var result = hook(m.HWnd, m.Msg, m.WParam, m.LParam, out handled);
                if (handled)
                {
                    m.Result = result;
                    return;
                }
            }

            base.WndProc(ref m);
        }
    }
}
