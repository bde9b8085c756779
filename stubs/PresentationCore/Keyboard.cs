// Stand-in for WPF's System.Windows.Input.Keyboard: answers from WinForms' modifier keys.
namespace System.Windows.Input
{
    public static class Keyboard
    {
        public static bool IsKeyDown(Key key)
        {
            var modifiers = System.Windows.Forms.Control.ModifierKeys;
            switch (key)
            {
                case Key.LeftCtrl:
                case Key.RightCtrl:
                    return (modifiers & System.Windows.Forms.Keys.Control) != 0;
                // Unlike WPF, any key but Ctrl gives false.
                default:
                    return false;
            }
        }
    }
}
