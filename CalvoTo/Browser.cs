using System.Text;
using System.Windows.Forms;

namespace CalvoTo
{
    public partial class Browser : Form
    {
        /// <summary>
        /// The title defaults to the URL itself.
        /// </summary>
        public Browser(string url) : this(url, url)
        {
        }

        public Browser(string title, string url) : this(title, url, null)
        {
        }

        /// <param name="form">A form to post to the page (URL-encoded), or null to get the page.</param>
        public Browser(string title, string url, string form)
        {
            InitializeComponent();
            this.Text = title;
            if (form == null)
            {
                webBrowser.Navigate(url);
            }
            else
            {
                // Supplying post data makes the control send a POST instead of a GET; the header
                // string must end with CRLF.
                webBrowser.Navigate(url, null, Encoding.UTF8.GetBytes(form), "Content-Type: application/x-www-form-urlencoded\r\n");
            }
        }
    }
}
