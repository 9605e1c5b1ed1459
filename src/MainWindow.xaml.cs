using System.Windows;

namespace ScrollTextBlock
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Hosts a single NoticeControl declared in the XAML; this class adds no logic of its own.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
