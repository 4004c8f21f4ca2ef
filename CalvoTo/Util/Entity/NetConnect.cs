using System;
using System.Net;
using System.Text;
using CalvoTo.Entity;
using CalvoTo.NetUtil.ReturnMessage;

namespace CalvoTo.Util.Entity
{
    /// <summary>
    /// Speaks HTTP to the gateway's web portal: logs in, logs out and fetches the flow information page.
    /// The setting CALVOTO_GATEWAY names the portal's base URL.
    /// </summary>
    public class NetConnect
    {
        /// <summary>
        /// The variable is read once per process; a change needs a restart.
        /// </summary>
        private static readonly string gatewayUrl = Environment.GetEnvironmentVariable("CALVOTO_GATEWAY") ?? "http://auth.campus.example/";

        /// <summary>
        /// Logs the account in at the gateway.
        /// </summary>
        /// <param name="html">The information page after a successful login, else the gateway's message page; unchanged when the gateway does not answer.</param>
        /// <returns>True if the gateway says that the account is logged in.</returns>
        public bool ConnectSucceed(Account user, ref string html)
        {
            try
            {
                // The reply must parse and carry msgID 15 before the login counts; otherwise html
                // keeps the gateway's reply page.
                html = Request(gatewayUrl, LoginForm(user.User, user.Password));
            }
            catch (WebException)
            {
                return false;
            }
            FailedMessage reply = new FailedMessage();
            if (!reply.ParseMsg(html) || reply.msgID != 15)
            {
                return false;
            }
            // On success, html becomes the information page. If that fetch fails, it keeps the
            // login reply.
            GetFlowInfo(ref html);
            return true;
        }

        /// <summary>
        /// Logs out at the gateway.
        /// </summary>
        /// <returns>True if the gateway says that the account is logged out.</returns>
        public bool DisConnect()
        {
            FailedMessage reply = new FailedMessage();
            try
            {
                // The base URL must end with "/" for "F.htm" to join it; msgID 14 is the only
                // reply taken as logged out.
                return reply.ParseMsg(Request(gatewayUrl + "F.htm", null)) && reply.msgID == 14;
            }
            catch (WebException)
            {
                return false;
            }
        }

        /// <summary>
        /// Fetches the gateway's information page of the account logged in.
        /// </summary>
        /// <param name="html">The page; unchanged when the gateway does not answer.</param>
        public void GetFlowInfo(ref string html)
        {
            try
            {
                html = Request(gatewayUrl, null);
            }
            catch (WebException)
            {
            }
        }

        /// <summary>
        /// The gateway's login form for the account, URL-encoded; the self-service page takes the same form.
        /// </summary>
        public static string LoginForm(string user, string password)
        {
            // Both values are percent-encoded, so "&" or "=" in a password cannot split the form.
            return "DDDDD=" + Uri.EscapeDataString(user) + "&upass=" + Uri.EscapeDataString(password) + "&R1=0&R2=0&para=00&0MKKey=123456";
        }

        private static string Request(string url, string form)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                // A null form means GET; any other form is POSTed as form-urlencoded. WebClient
                // throws WebException when the server does not answer or answers with an error
                // status.
                if (form == null)
                {
                    return client.DownloadString(url);
                }
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                return client.UploadString(url, form);
            }
        }
    }
}
