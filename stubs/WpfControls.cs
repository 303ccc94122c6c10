// Stand-in for the CAD host's WPF control library: each control is the WPF control the add-on casts it to.
using System.Windows.Controls;

namespace AllplanWpfControls
{
    internal class AllplanButton : Button { }
    internal class AllplanEditBox : TextBox { }
    internal class AllplanLabel : Label { }
    internal class AllplanComboBox : ComboBox { }
    internal class AllplanFaceStyleTreeControl : ComboBox { }
    internal class AllplanFillingComboBox : ComboBox { }
    internal class AllplanHatchingComboBox : ComboBox { }
    internal class AllplanPatternComboBox : ComboBox { }
}
