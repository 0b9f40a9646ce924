/*
 * Defines a WPF user control that adds no code-side behavior beyond loading its XAML markup.
 */
namespace WRReplay
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    
    /// <summary>
    /// Interaction logic for UsCtrlScroledCanvas.xaml
    /// </summary>
    public partial class UsCtrlScroledCanvas : UserControl
    {
        public UsCtrlScroledCanvas()
        {
            // Must run before anything touches elements declared in the markup.
            this.InitializeComponent();
        }
    }
}
