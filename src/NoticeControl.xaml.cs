/*
 * Runs a scrolling notice panel. A five-second timer writes counter-based numbers into two notice
 * items and starts a one-second timer. That second timer copies the next number into a hidden
 * duplicate of the second item and swaps which of the two is visible. Each down click slides
 * xPanel up 70 units over one second, and four new items are added whenever the offset reaches the
 * next 210-unit threshold.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Windows.Shapes;

namespace ScrollTextBlock
{
    /// <summary>
    /// NoticeControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class NoticeControl : UserControl
    {
        /// <summary>
        /// Current vertical offset of xPanel, which is also the From value of the next animation.
        /// </summary>
        int _scrollY = 0;
        bool isUp = false;

        DispatcherTimer dt;
        DispatcherTimer dt2;

        /// <summary>
        /// On the first tick, count is 1, so the items show 0 and -1.
        /// </summary>
        int count = 1;
        /// <summary>
        /// The first threshold is reached on the fourth click (0, -70, -140, -210), and then on
        /// every third click after that.
        /// </summary>
        int addPosi = -210;

        int clickCount = 0;

        public NoticeControl()
        {
            InitializeComponent();

            dt = new DispatcherTimer();
            dt.Interval = new TimeSpan(0, 0, 5);
            dt.Tick += Dt_Tick;

            dt2 = new DispatcherTimer();
            dt2.Interval = new TimeSpan(0, 0, 1);
            dt2.Tick += Dt2_Tick;

            xUpBtn.Click += XUpBtn_Click;
            xDownBtn.Click += XDownBtn_Click;
            Loaded += NoticeControl_Loaded;
        }

        private void Dt2_Tick(object sender, EventArgs e)
        {
            // Stopping at once makes this a single shot after each Dt_Tick.
            dt2.Stop();
            // By now count has already been incremented, so this shows xNi1's value, for example 0
            // after the first tick.
            xNi2Hidden.xNoticeText.Text = (count - 2).ToString();
            xNi2.Visibility = Visibility.Hidden;
            xNi2Hidden.Visibility = Visibility.Visible;
        }

        private void NoticeControl_Loaded(object sender, RoutedEventArgs e)
        {
            dt.Start();
        }

        private void Dt_Tick(object sender, EventArgs e)
        {
            // Undoes the previous Dt2_Tick swap before writing new values.
            xNi2.Visibility = Visibility.Visible;
            xNi2Hidden.Visibility = Visibility.Hidden;

            xNi1.xNoticeText.Text = (count - 1).ToString();
            xNi2.xNoticeText.Text = (count - 2).ToString();
            count++;
            dt2.Start();
        }

        private void XUpBtn_Click(object sender, RoutedEventArgs e)
        {
            (xPanel.Children[0] as NoticeItem).xNoticeText.Text = "하이";
        }

        private void XDownBtn_Click(object sender, RoutedEventArgs e)
        {
            if (_scrollY == addPosi)
            {
                for (int i = 0; i < 4; i++)
                {
                    NoticeItem ni = new NoticeItem(i.ToString() + "번째");
                    xPanel.Children.Add(ni);
                }
                addPosi -= 210;
            }

            // 스토리보드(애니메이션 설정)
            Storyboard story = new Storyboard();

            // 트랜스폼 애니메이션 설정
            DoubleAnimation animation = new DoubleAnimation();
            animation.From = _scrollY; // 시작 위치
            animation.To = _scrollY - 70; // 도착 위치
            animation.Duration = new Duration(TimeSpan.FromSeconds(1)); // 몇 초간?

            story.Children.Add(animation);

            Storyboard.SetTarget(animation, xPanel);
            // This only works if xPanel's RenderTransform is a TranslateTransform.
            Storyboard.SetTargetProperty(animation, new PropertyPath("(Rectangle.RenderTransform).(TranslateTransform.Y)"));

            // 애니메이션 실행
            story.Begin();
            // The change is made after Begin so the next click animates from this end point.
            _scrollY -= 70;
        }
    }
}
