/*
 * Shows a WPF window; its constructor only loads the layout from XAML.
 */
namespace Extrator
{
    using System.Windows;

    public partial class BuyMeBeerNotification : Window
    {
        public BuyMeBeerNotification()
        {
            InitializeComponent();
        }
    }
}
