/*
 * Hook for a hosted window: message 135 is marked handled and answered with 4, while every other
 * message returns zero and stays unhandled.
 */
using System;
using System.Windows.Interop;

internal class HwndMaterialListSourceHelper
{
  public static IntPtr ChildHwndMaterialListSourceHook(
    IntPtr hwnd,
    int msg,
    IntPtr wParam,
    IntPtr lParam,
    ref bool handled)
  {
    IntPtr zero = IntPtr.Zero;
    if (msg == 135)
    {
      handled = true;
      zero = new IntPtr(4);
    }
    return zero;
  }
}
