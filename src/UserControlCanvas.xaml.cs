/*
 * Defines a WPF user control whose visual content comes only from its XAML markup.
 */
namespace WRReplay
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    
    /// <summary>
    /// Interaction logic for UserControlCanvas.xaml
    /// </summary>
    public partial class UserControlCanvas : UserControl
    {
        public UserControlCanvas()
        {
            // Builds the element tree declared in the markup and sets its named fields.
            this.InitializeComponent();
        }
    }
}
