/*
 * Defines a WPF user control whose constructor does nothing but load its XAML markup.
 */
namespace WRReplay
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    
    /// <summary>
    /// Interaction logic for WRReplay.xaml
    /// </summary>
    public partial class WRReplay : UserControl
    {
        public WRReplay()
        {
            // Without this call, none of the markup's content or named fields would be set.
            this.InitializeComponent();
        }
    }
}
