using System.Windows.Forms;

namespace CalvoTo
{
    public partial class Browser : Form
    {
        public Browser(string url) : this(url, url)
        {
        }

        public Browser(string title, string url)
        {
            InitializeComponent();
            this.Text = title;
            webBrowser.Navigate(url);
        }
    }
}
