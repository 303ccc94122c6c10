/*
 * Relays WPF events from the sandwich selection dialog's controls to a native dialog object held
 * by pointer. Most buttons become window messages sent to the dialog's window. Fixed buttons send
 * zero parameters and assign sends the button's Tag. The per-layer detail, edit and remove buttons
 * send the selected sandwich index plus a layer number read from the button's name. Saving as
 * favorite, sandwich selection, pattern changes, edit box changes and thickness input call Module1
 * directly instead. Thickness text is parsed with the invariant culture after commas become
 * periods, and only a successfully parsed number reaches SetLayerThickness.
 */
using AllplanWpfControls;
using System;
using System.Windows;
using System.Windows.Controls;

internal class SandwichDialogEventHandlerHelper
{
         /// <summary>
         /// Native dialog behind every handler; used without checks, so it must stay valid while
         /// any control can still fire.
         /// </summary>
         private unsafe CSandwichSelectionDialog* m_Dlg;

         public unsafe SandwichDialogEventHandlerHelper(CSandwichSelectionDialog* dlg)
         {
                  m_Dlg = dlg;
         }

         public unsafe void ButtonAssignClick(
           Object sender,
           RoutedEventArgs eventArgs)
         {
                 AllplanButton allplanButton = sender as AllplanButton;
                 // Tag must hold a boxed int and sender must be an AllplanButton; unlike the
                 // numbered-button handlers there is no null check, so any other sender throws
                 // here.
                 int int32 = (int) allplanButton.Tag;
                 HWND__* hwnd = Module1.GetSafeHwnd((CWnd*) m_Dlg);
                 Module1.SendMessage(hwnd, 1104U, (ulong) int32, 0L);
         }

    /// <summary>
    /// Message numbers are specific to this dialog: 1104 is assign here but save in the material
    /// list helper, so codes are not interchangeable between the helpers.
    /// </summary>
    public unsafe void ButtonCancelClick(Object sender, RoutedEventArgs eventArgs)
    {
      HWND__* hwnd = Module1.GetSafeHwnd((CWnd*) m_Dlg);
      Module1.SendMessage(hwnd, 1103U, 0UL, 0L);
    }

    public unsafe void ButtonSaveClick(Object sender, RoutedEventArgs eventArgs)
    {
      HWND__* hwnd = Module1.GetSafeHwnd((CWnd*) m_Dlg);
      Module1.SendMessage(hwnd, 1110U, 0UL, 0L);
    }

    public unsafe void ButtonMinMaxClick(Object sender, RoutedEventArgs eventArgs)
    {
      HWND__* hwnd = Module1.GetSafeHwnd((CWnd*) m_Dlg);
      Module1.SendMessage(hwnd, 1102U, 0UL, 0L);
    }

    public unsafe void ButtonAddNewSandwich(Object sender, RoutedEventArgs eventArgs)
    {
      HWND__* hwnd = Module1.GetSafeHwnd((CWnd*) m_Dlg);
      Module1.SendMessage(hwnd, 1105U, 0UL, 0L);
    }

    public unsafe void ButtonRemoveSandwich(
      Object sender,
      RoutedEventArgs eventArgs)
    {
      HWND__* hwnd = Module1.GetSafeHwnd((CWnd*) m_Dlg);
      Module1.SendMessage(hwnd, 1112U, 0UL, 0L);
    }

    public unsafe void ButtonSaveAsFavorite(Object sender, RoutedEventArgs eventArgs) {
         HWND__* hwnd = Module1.GetSafeHwnd((CWnd*) m_Dlg);
         // Favorite saving calls Module1 directly with the dialog pointer and zero arguments
         // instead of sending a message.
         Module1.OnSaveAsFavorite(m_Dlg, 0UL, 0L);
    }

    public unsafe void OnSandwichNameTextChanged(
      Object sender,
      TextChangedEventArgs eventArgs)
    {
      HWND__* hwnd = Module1.GetSafeHwnd((CWnd*) m_Dlg);
      Module1.SendMessage(hwnd, 1111U, 0UL, 0L);
    }

         public unsafe void ButtonMaterialDetailClick(
           Object sender,
           RoutedEventArgs eventArgs)
         {
                 AllplanButton allplanButton = sender as AllplanButton;
                 if (allplanButton == null)
                         return;
                 // Layer number is the name past its first character, e.g. "l3" gives 3; a
                 // non-numeric remainder makes int.Parse throw.
                 string str2 = allplanButton.Name.Substring(1);
                 int num = int.Parse(str2);
                 HWND__* hwnd = Module1.GetSafeHwnd((CWnd*) m_Dlg);
                 int nId = Module1.GetSelectedSandwichIndex(m_Dlg);
                 // wParam carries the selected sandwich and lParam the layer; detail, edit and
                 // remove share this shape and differ only in message 1101, 1108 or 1109.
                 Module1.SendMessage(hwnd, 1101U, (ulong) nId, num);
         }

         public unsafe void ButtonMaterialEditClick(
           Object sender,
           RoutedEventArgs eventArgs)
         {
                 AllplanButton allplanButton = sender as AllplanButton;
                 if (allplanButton == null)
                         return;
                 string str2 = allplanButton.Name.Substring(1);
                 int num = int.Parse(str2);
                 HWND__* hwnd = Module1.GetSafeHwnd((CWnd*) m_Dlg);
                 int nId = Module1.GetSelectedSandwichIndex(m_Dlg);
                 Module1.SendMessage(hwnd, 1108U, (ulong) nId, num);
         }

         public unsafe void ButtonRemoveLayerClick(
           Object sender,
           RoutedEventArgs eventArgs)
         {
                 AllplanButton allplanButton = sender as AllplanButton;
                 if (allplanButton == null)
                         return;
                 string str2 = allplanButton.Name.Substring(1);
                 int num = int.Parse(str2);
                 HWND__* hwnd = Module1.GetSafeHwnd((CWnd*) m_Dlg);
                 int nId = Module1.GetSelectedSandwichIndex(m_Dlg);
                 Module1.SendMessage(hwnd, 1109U, (ulong) nId, num);
         }

         public unsafe void OnSandwichComboBoxSelectionChanged(
           Object sender,
           SelectionChangedEventArgs eventArgs)
         {
                 Module1.ChangeSandwichSelection(m_Dlg);
         }

         public unsafe void OnThicknessTextChanged(Object sender, TextChangedEventArgs eventArgs)
         {
      string input = null;
      TextBox textBox = null;
      double result = 0.0;
      textBox = sender as TextBox;
      if (textBox == null)
        return;
      // The text box name must be one leading character followed by the layer index, the same
      // scheme the layer buttons use.
      string s = textBox.Name.Substring(1);
      int index = int.Parse(s);
      input = textBox.Text;
      // Commas become periods so both decimal styles parse under the invariant culture: "0,25"
      // becomes "0.25" and yields 0.25, while "1.234,5" becomes "1.234.5" and fails.
      input = input.Replace(',', '.');
      result = 32231.321323;
      // Text that does not parse, such as an empty box mid-edit, leaves the thickness unchanged.
      if (!double.TryParse(input, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out result))
        return;
      // A parsed value exactly equal to 32231.321323 is also dropped; since TryParse overwrites
      // result, only typed input of that exact value reaches this return.
      if (result == 32231.321323)
        return;
      Module1.SetLayerThickness(m_Dlg, index, result);
    }

    public unsafe void OnPatternComboBoxSelectionChanged(
      Object sender,
      SelectionChangedEventArgs eventArgs)
    {
      // A pattern change resets the dialog rather than storing any selected value.
      Module1.ResetSandwichDialog(m_Dlg);
    }

         public unsafe void OnStringEditBoxTextChanged(
           Object sender,
           TextChangedEventArgs eventArgs)
         {
                 // Edit box changes only signal the dialog; the new text is not read here.
                 Module1.UpdateSandwichState(m_Dlg);
         }

         public unsafe void OnIntEditBoxTextChanged(
           Object sender,
           TextChangedEventArgs eventArgs)
         {
                 Module1.UpdateSandwichNumbers(m_Dlg);
         }
}
