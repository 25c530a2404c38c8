// Stand-in for Telerik's RadOutlookBar, which is commercial and served by no registry here:
// only what Extract.xaml uses, a bar of headed sections with one open at a time, built on
// TabControl and TabItem.
[assembly: System.Windows.Markup.XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    using System.Windows.Controls;

    public class RadOutlookBar : TabControl
    {
    }

    public class RadOutlookBarItem : TabItem
    {
    }
}
