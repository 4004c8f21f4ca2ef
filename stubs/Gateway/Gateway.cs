// Stand-in for the campus network's web-login gateway, a device that these machines lack: a small HTTP server
// on 127.0.0.1 that logs the accounts of its accounts file in and out, and serves the information page of the
// account logged in, in the page shape that CalvoTo's FailedMessage and SucceedMessage read.
//   POST /      the login form (DDDDD, upass): Msg=15 logged in, 01 wrong account or password, 04 no balance left
//   GET  /      the information page of the account logged in from this address, else the login page
//   GET  /F.htm logs out: Msg=14
// Usage: mono Gateway.exe <accounts file> <port> [--icmp]
// With --icmp it lets the machine out only while an account is logged in, as a gateway does: the kernel of the
// network namespace that it runs in answers pings only then (/proc/sys/net/ipv4/icmp_echo_ignore_all).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace Gateway
{
    class Account
    {
        public string User, Password, Name, LastIp, LastLogin, LastLogout;
        public long Fee, Flow, FlowLeft, Time;
    }

    class Session
    {
        public Account Account;
        public DateTime Since;

        public long Minutes()
        {
            return Account.Time + (long)(DateTime.Now - Since).TotalMinutes;
        }
    }

    static class Program
    {
        static readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
        static readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();
        static bool icmp;

        static void Main(string[] args)
        {
            foreach (string line in File.ReadAllLines(args[0], Encoding.UTF8))
            {
                string[] f = line.Split('\t');
                if (line.StartsWith("#") || f.Length < 10)
                {
                    continue;
                }
                accounts[f[0]] = new Account
                {
                    User = f[0], Password = f[1], Name = f[2], Fee = long.Parse(f[3]), Flow = long.Parse(f[4]),
                    FlowLeft = long.Parse(f[5]), Time = long.Parse(f[6]), LastIp = f[7], LastLogin = f[8], LastLogout = f[9]
                };
            }
            icmp = Array.IndexOf(args, "--icmp") >= 0;
            LetOut();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[1] + "/");
            listener.Start();
            Console.WriteLine("gateway listening on 127.0.0.1:" + args[1]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                byte[] page = Encoding.UTF8.GetBytes(Answer(context.Request));
                context.Response.ContentType = "text/html; charset=utf-8";
                context.Response.ContentLength64 = page.Length;
                context.Response.OutputStream.Write(page, 0, page.Length);
                context.Response.Close();
            }
        }

        static string Answer(HttpListenerRequest request)
        {
            string address = request.RemoteEndPoint.Address.ToString();
            Session session;
            sessions.TryGetValue(address, out session);
            if (request.HttpMethod == "POST")
            {
                Dictionary<string, string> form = Form(new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd());
                Account account;
                if (!accounts.TryGetValue(Field(form, "DDDDD"), out account) || account.Password != Field(form, "upass"))
                {
                    return Message("01", null);
                }
                if (account.Fee <= 0)
                {
                    return Message("04", account);
                }
                session = new Session { Account = account, Since = DateTime.Now };
                sessions[address] = session;
                account.LastIp = address;
                account.LastLogin = session.Since.ToString("yyyy-MM-dd HH:mm:ss");
                LetOut();
                return Message("15", account);
            }
            if (session == null)
            {
                return Page("上网注册窗", "<form method=\"post\" action=\"/\">账号 <input name=\"DDDDD\"> 密码 <input type=\"password\" name=\"upass\"> <input type=\"submit\" value=\"登录\"></form>");
            }
            if (request.Url.AbsolutePath == "/F.htm")
            {
                session.Account.Time = session.Minutes();
                session.Account.LastLogout = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                sessions.Remove(address);
                LetOut();
                return Message("14", session.Account);
            }
            Account a = session.Account;
            return Page("信息页", "<script type=\"text/javascript\">\nuid='" + a.User + "';NID='" + a.Name + "';time='" + Pad(session.Minutes()) + "';flow='" + Pad(a.Flow)
                + "';olflow='" + Pad(a.FlowLeft) + "';fee='" + Pad(a.Fee) + "';lip='" + a.LastIp + "';stime='" + a.LastLogin + "';etime='" + a.LastLogout + "';\n</script>");
        }

        // The gateway's message page: its variables on one line, inside characters 120-620 of the page.
        static string Message(string msg, Account a)
        {
            string line = "Msg=" + msg + ";time='" + Pad(a == null ? 0 : a.Time) + "';flow='" + Pad(a == null ? 0 : a.Flow) + "';fsele=1;fee='" + Pad(a == null ? 0 : a.Fee)
                + "';xsele=0;xip='000.000.000.000.';mac='00-00-00-00-00-00';va=0;msga='';v6ip='';";
            return Page("信息返回窗", "<script type=\"text/javascript\">\n" + line + "\n</script>");
        }

        static string Page(string title, string body)
        {
            string head = "<html>\n<head>\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">\n<title>" + title + "</title>\n</head>\n<body>";
            return (head.PadRight(130) + "\n" + body + "\n</body>\n</html>\n").PadRight(700);
        }

        static string Pad(long value)
        {
            return value.ToString().PadRight(10);
        }

        static Dictionary<string, string> Form(string body)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            foreach (string pair in body.Split('&'))
            {
                int i = pair.IndexOf('=');
                if (i > 0)
                {
                    form[pair.Substring(0, i)] = Uri.UnescapeDataString(pair.Substring(i + 1).Replace('+', ' '));
                }
            }
            return form;
        }

        static string Field(Dictionary<string, string> form, string name)
        {
            string value;
            return form.TryGetValue(name, out value) ? value : "";
        }

        // Pings are answered only while an account is logged in.
        static void LetOut()
        {
            if (icmp)
            {
                File.WriteAllText("/proc/sys/net/ipv4/icmp_echo_ignore_all", sessions.Count > 0 ? "0" : "1");
            }
        }
    }
}
