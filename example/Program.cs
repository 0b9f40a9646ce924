namespace WRReplay.Example
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media;
    using System.Windows.Shapes;

    /// <summary>
    /// A host of the three controls: one window, a drawing in each.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Draws into each control and shows them in one window.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var replay = new WRReplay();
            var canvas = new UserControlCanvas();
            var scroled = new UsCtrlScroledCanvas();
            ((Grid)replay.FindName("MainGrid")).Children.Add(new Ellipse { Fill = Brushes.Red, Width = 80, Height = 80 });
            var square = new Rectangle { Fill = Brushes.Blue, Width = 40, Height = 40 };
            Canvas.SetLeft(square, 60);
            Canvas.SetTop(square, 30);
            ((Canvas)canvas.FindName("MyCanvasControl")).Children.Add(square);
            ((Canvas)scroled.FindName("CanvasX")).Height = 1000;
            var panel = new UniformGrid { Rows = 3 };
            panel.Children.Add(replay);
            panel.Children.Add(canvas);
            panel.Children.Add(scroled);
            new Application().Run(new Window { Title = "WRReplay example", Content = panel });
        }
    }
}
