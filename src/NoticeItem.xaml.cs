/*
 * Notice entry whose constructors load its markup, and the second constructor also fills its text
 * block.
 */
using System.Windows;
using System.Windows.Controls;

namespace ScrollTextBlock
{
    /// <summary>
    /// NoticeItem.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class NoticeItem : UserControl
    {
        public NoticeItem()
        {
            InitializeComponent();
        }

        public NoticeItem(string noticeText)
        {
            InitializeComponent();
            // This must come after InitializeComponent, which creates xNoticeText.
            xNoticeText.Text = noticeText;
        }
    }
}
