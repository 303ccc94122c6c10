/*
 * Relays the simple select dialog's WPF events to a native dialog held by pointer: a choice button
 * sends message 1101 with the integer from its Tag, and cancel sends 1102 with zero parameters.
 */
using AllplanWpfControls;
using System;
using System.Windows;
using System.Windows.Controls;

internal class SimpleSelectDialogEventHandlerHelper
{
         private unsafe CSimpleSelectDialog* m_Dlg;

         public unsafe SimpleSelectDialogEventHandlerHelper(CSimpleSelectDialog* dlg)
         {
                  m_Dlg = dlg;
         }

    public unsafe void ButtonChoiceClick(Object sender, RoutedEventArgs eventArgs)
    {
      AllplanButton allplanButton = sender as AllplanButton;
      // Tag must be a boxed int, and with no null check a sender that is not an AllplanButton
      // throws.
      int int32 = (int) allplanButton.Tag;
      HWND__* hwnd = Module1.GetSafeHwnd((CWnd*) m_Dlg);
      Module1.SendMessage(hwnd, 1101U, (ulong) int32, 0L);
    }

    public unsafe void ButtonCancelClick(Object sender, RoutedEventArgs eventArgs)
    {
      HWND__* hwnd = Module1.GetSafeHwnd((CWnd*) m_Dlg);
      Module1.SendMessage(hwnd, 1102U, 0UL, 0L);
    }

    public unsafe void OnStringEditBoxTextChanged(Object sender, TextChangedEventArgs eventArgs)
    {
      AllplanEditBox allplanEditBox = null;
      string text = null;
      allplanEditBox = sender as AllplanEditBox;
      text = allplanEditBox.Text;
      HWND__* hwnd = Module1.GetSafeHwnd((CWnd*) m_Dlg);
    }
}
