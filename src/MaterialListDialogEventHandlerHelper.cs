/*
 * Relays WPF events from the material list dialog's controls to a native dialog object held by
 * pointer. The cancel, select, save and numbered settings buttons, and material list selection
 * changes, become numbered window messages sent to the dialog's window. The numbered settings
 * buttons also pass the selected material index and their own number. Combo box and edit box
 * changes call Module1 functions directly with the dialog pointer. For the hatching, pattern,
 * style and filling controls, the selected integer value is passed too. The helper holds no state
 * besides the pointer, so every handler depends on that dialog still being alive.
 */
using AllplanWpfControls;
using System;
using System.Windows;
using System.Windows.Controls;

internal class MaterialListDialogEventHandlerHelper
{
         /// <summary>
         /// Native dialog every handler acts on; it is stored unchecked and used in each handler,
         /// so it must stay valid as long as any subscribed control can still raise events.
         /// </summary>
         private unsafe CMaterialListDialog* m_Dlg;

         public unsafe MaterialListDialogEventHandlerHelper(CMaterialListDialog* dlg)
         {
                  m_Dlg = dlg;
         }

         public unsafe void OnHatching_Pattern_StyleChecked(
           Object sender,
           RoutedEventArgs eventArgs)
         {
                 Module1.OnListStyleActivated(m_Dlg);
         }


    /// <summary>
    /// Cancel, select, save and list selection each send one fixed message (1103, 1109, 1104, 1108)
    /// with both parameters zero, so only the message number tells them apart.
    /// </summary>
    public unsafe void ButtonCancelClick(Object sender, RoutedEventArgs eventArgs)
    {
      HWND__* hwnd = Module1.GetSafeHwnd((CWnd*) m_Dlg);
      Module1.SendMessage(hwnd, 1103U, 0UL, 0L);
    }

    public unsafe void ButtonSelectClick(Object sender, RoutedEventArgs eventArgs)
    {
      HWND__* hwnd = Module1.GetSafeHwnd((CWnd*) m_Dlg);
      Module1.SendMessage(hwnd, 1109U, 0UL, 0L);
    }

    public unsafe void ButtonSaveClick(Object sender, RoutedEventArgs eventArgs)
    {
      HWND__* hwnd = Module1.GetSafeHwnd((CWnd*) m_Dlg);
      Module1.SendMessage(hwnd, 1104U, 0UL, 0L);
    }

    public unsafe void OnMaterialListBoxSelectionChanged(Object sender, SelectionChangedEventArgs eventArgs)
    {
      HWND__* hwnd = Module1.GetSafeHwnd((CWnd*) m_Dlg);
      Module1.SendMessage(hwnd, 1108U, 0UL, 0L);
    }

    public unsafe void ButtonSettingsClick(Object sender, RoutedEventArgs eventArgs)
    {
      AllplanButton allplanButton = sender as AllplanButton;
      if (allplanButton == null)
        return;
      // The button number is the name after its first character: a name like "b2" gives "2" and
      // then 2; a name whose remainder is not an integer makes int.Parse throw.
      string str2 = allplanButton.Name.Substring(1);
      int num = int.Parse(str2);
      HWND__* hwnd = Module1.GetSafeHwnd((CWnd*) m_Dlg);
      int nId = Module1.GetSelectedMaterialIndex(m_Dlg);
      // The selected material index travels as wParam and the button number as lParam, so the
      // receiver gets both which material and which settings button.
      Module1.SendMessage(hwnd, 1101U, (ulong) nId, num);
    }

    /// <summary>
    /// Pen, stroke and layer changes each trigger a different layout call and ignore which item was
    /// chosen.
    /// </summary>
    public unsafe void OnPenComboBoxSelectionChanged(Object sender, SelectionChangedEventArgs eventArgs)
    {
      Module1.InitMaterialListLayout(m_Dlg);
    }

    public unsafe void OnStrokeComboBoxSelectionChanged(Object sender, SelectionChangedEventArgs eventArgs)
    {
      Module1.ReleaseMaterialListLayout(m_Dlg);
    }

    public unsafe void OnLayerComboBoxSelectionChanged(Object sender, SelectionChangedEventArgs eventArgs)
    {
      Module1.RefreshMaterialListLayout(m_Dlg);
    }

    public unsafe void OnHatchingComboBoxSelectionChanged(
      Object sender,
      SelectionChangedEventArgs eventArgs)
    {
      AllplanHatchingComboBox hatchingComboBox = sender as AllplanHatchingComboBox;
      if (hatchingComboBox == null)
        return;
      // GetType throws if nothing is selected, so a null SelectedValue ends the handler with an
      // exception; the cast on the next line also requires a boxed int.
      Type type = hatchingComboBox.SelectedValue.GetType();
      int selectedValue = (int) hatchingComboBox.SelectedValue;
      Module1.SetHatching(m_Dlg, selectedValue);
    }

    public unsafe void OnPatternComboBoxSelectionChanged(
      Object sender,
      SelectionChangedEventArgs eventArgs)
    {
      AllplanPatternComboBox patternComboBox = sender as AllplanPatternComboBox;
      if (patternComboBox == null)
        return;
      // Same null and boxed-int rules as the hatching handler.
      Type type = patternComboBox.SelectedValue.GetType();
      int selectedValue = (int) patternComboBox.SelectedValue;
      Module1.SetPattern(m_Dlg, selectedValue);
    }

    public unsafe void OnStyleComboBoxSelectionChanged(Object sender, SelectionChangedEventArgs eventArgs)
    {
      AllplanFaceStyleTreeControl styleTreeControl = sender as AllplanFaceStyleTreeControl;
      if (styleTreeControl == null)
        return;
      // Same null and boxed-int rules as the hatching handler.
      Type type = styleTreeControl.SelectedValue.GetType();
      int selectedValue = (int) styleTreeControl.SelectedValue;
      Module1.SetFaceStyle(m_Dlg, selectedValue);
    }

    public unsafe void OnFillingComboBoxSelectionChanged(Object sender, SelectionChangedEventArgs eventArgs)
    {
      AllplanFillingComboBox fillingComboBox = sender as AllplanFillingComboBox;
      if (fillingComboBox == null)
        return;
      // Same null and boxed-int rules as the hatching handler.
      Type type = fillingComboBox.SelectedValue.GetType();
      int selectedValue = (int) fillingComboBox.SelectedValue;
      Module1.SetFilling(m_Dlg, selectedValue);
    }

    /// <summary>
    /// Both text handlers only signal a change; neither reads the new text itself.
    /// </summary>
    public unsafe void OnStringEditBoxTextChanged(Object sender, TextChangedEventArgs eventArgs)
    {
      Module1.UpdateMaterialListState(m_Dlg);
    }

    public unsafe void OnIntEditBoxTextChanged(Object sender, TextChangedEventArgs eventArgs)
    {
      Module1.UpdateMaterialListNumbers(m_Dlg);
    }
}
