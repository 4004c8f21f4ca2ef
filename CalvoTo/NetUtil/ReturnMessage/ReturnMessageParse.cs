/*
 * Parses gateway HTML pages into two plain result objects. FailedMessage pulls numeric and text
 * fields from a fixed 500-character window of the page with one regex. Its getMessageDetails
 * method then converts units and chooses a display text for msg based on the message code.
 * SucceedMessage matches one regex over the whole page and fills its public fields with converted
 * usage, balance and address values.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace CalvoTo.NetUtil.ReturnMessage
{
    /// <summary>
    /// Holds the fields of a gateway result page and the text chosen for it; msg stays empty until
    /// a ParseMsg call matches.
    /// </summary>
    public class FailedMessage
    {
        public string msg = "";

        // public data structure stores failed message
        public int msgID;
        public bool isEror;
        /// <summary>
        /// Overwritten with the exception text when parsing throws; a page that does not match
        /// returns false without touching it.
        /// </summary>
        public string lastErrorMessage = "this is the default error message";
        public double balance;
        public long time;
        public double flowUsed;

        private string msga = "";
        private string xip;
        private string mac;
        private string v6ip;
        //message contents of msg
        private long flow;
        private string ut = "";
        private string uf = "";
        private string um = "";

        private int fsele;
        private long fee;
        private int xsele;

        // methods
        /// <summary>
        /// Abstract infomation from the returned html code to build up a failed message.
        /// </summary>
        /// <param name="html">String matches the proper format as gateway.</param>
        /// <returns>True if succeed. False if failed.</returns>
        public bool ParseMsg(string html)
        {
            try
            {
                // Only characters 120 to 619 are searched. A page shorter than 620 characters, or
                // a null one, throws here and is reported through the catch as false.
                string temp = html.Substring(120, 500);
                // Removing CRLF pairs lets each .* in the pattern span what were separate lines,
                // since . does not match a newline.
                temp = Regex.Replace(temp, "\r\n", "");
                // The fields must appear in this order; \d* allows an empty number and \s* allows
                // trailing blanks inside the quotes.
                string strReg = @".*Msg=(?<Msg>\d*);time='(?<time>\d*)\s*';flow='(?<flow>\d*)\s*';fsele=(?<fsele>\d*);fee='(?<fee>\d*)\s*';xsele=(?<xsele>\d*);xip='(?<xip>.*)';mac='(?<mac>.*)';.*msga='(?<msga>.*)';.*v6ip='(?<v6ip>.*)';";
                Regex r = new Regex(strReg);
                if (r.IsMatch(temp))
                {
                    Match mc = r.Match(temp);

                    // TryParse writes 0 on failure, so an empty or oversized number becomes 0
                    // rather than an error.
                    int.TryParse(mc.Groups["Msg"].ToString(), out this.msgID);
                    long.TryParse(mc.Groups["time"].ToString(), out this.time);
                    long.TryParse(mc.Groups["flow"].ToString(), out this.flow);
                    int.TryParse(mc.Groups["fsele"].ToString(), out this.fsele);
                    long.TryParse(mc.Groups["fee"].ToString(), out this.fee);
                    int.TryParse(mc.Groups["xsele"].ToString(), out this.xsele);
                    this.xip = mc.Groups["xip"].ToString();
                    this.mac = mc.Groups["mac"].ToString();
                    this.msga = mc.Groups["msga"].ToString();
                    this.v6ip = mc.Groups["v6ip"].ToString();
                    // Derives balance, flowUsed and msg from the fields just read; its returned
                    // string is not used here.
                    getMessageDetails();
                }
                else
                {
                    return false;
                }

            }
            catch (Exception e)
            {
                this.lastErrorMessage = e.Message;
                return false;
            }
            // Reached only when the pattern matched and no exception occurred.
            return true;
        }

        private string getMessageDetails()
        {
            // When no IPv4 address is reported, the IPv6 one takes its place in xip, so the texts
            // for codes 2 and 3 show it.
            if (this.v6ip != "" && this.xip == "0.0.0.0")
            {
                this.xip = v6ip;
            }

            // Drops the last two digits before dividing, e.g. fee 123456: 123456 % 100 = 56, then
            // 123400 / 10000.0 = 12.34.
            this.balance = (this.fee - this.fee % 100) / 10000.0;
            // Divides by 1024, e.g. flow 2048 gives 2, which uf labels as MByte.
            this.flowUsed = this.flow / 1024.0;

            // ut, uf and um are only joined into msg for codes 7, 14 and 15.
            this.ut = "本月已使用时间:" + this.time + "分钟";
            this.uf = "本月已使用流量:" + this.flowUsed + " MByte";
            // Only fsele 1 shows the balance; any other value gives a fixed text.
            if (this.fsele == 1)
            {
                this.um = "余额 : " + this.balance + " 元";
            }
            else
            {
                this.um = "无法获取余额信息";
            }

            // Codes 12, 13 and any value without a case fall to the default text.
            switch (this.msgID)
            {
                // uesr check fail[0-1]
                case 0:
                case 1:
                    if (msga != "")
                    {
                        // The three error codes return at once with a fixed text; any other
                        // non-empty msga goes on to the check below.
                        switch (msga)
                        {
                            case "error0":
                                this.msg = "本IP不允许Web方式登录";
                                return msg;
                            case "error1":
                                this.msg = "本用户不允许Web方式登录";
                                return msg;
                            case "error2":
                                this.msg = "本用户不允许修改密码";
                                return msg;
                        }
                        // This one exact msga is replaced by a fixed text; every other value is
                        // shown as it stands.
                        if (this.msga == "[01], 本帐号只能在指定VLANID(55)使用")
                        {
                            this.msg = "未开户，无法使用网关";
                        }
                        else
                        {
                            this.msg = this.msga;
                        }
                    }
                    else
                    {
                        // An empty msga under code 0 or 1 gives the fixed
                        // wrong-username-or-password text.
                        this.msg = "用户名或密码不对，请重新输入";
                    }
                    break;
                case 2:
                    this.msg = "该账号正在IP为：" + this.xip + "的机器上使用，请断开它的连接并重新输入用户名和密码登录本机";
                    break;
                case 3:
                    this.msg = "本帐号只能在指定地址使用：" + this.xip;
                    break;
                case 4:
                    this.msg = "本月超出使用限额或余额不足";
                    break;
                case 5:
                    this.msg = "本用户暂停使用";
                    break;
                case 6:
                    this.msg = "System buffer full";
                    break;
                case 7:
                    this.msg = ut + uf + um;
                    break;
                case 8:
                    this.msg = "本用户正在使用,不能修改";
                    break;
                case 9:
                    this.msg = "新密码与确认新密码不匹配,不能修改";
                    break;
                case 10:
                    this.msg = "密码修改成功";
                    break;
                case 11:
                    this.msg = "本用户只能在指定地址使用 :" + this.mac;
                    break;
                case 14:
                    this.msg = "注销成功" + ut + uf + um;
                    break;
                case 15:
                    this.msg = "登录成功" + ut + uf + um;
                    break;
                default:
                    this.msg = "这是默认消息";
                    break;
            }
            return msg;
        }
    }

    /// <summary>
    /// Holds the account details read from the information page; the fields keep their earlier
    /// values when a parse fails.
    /// </summary>
    public class SucceedMessage
    {
        // public data structure stores the information page of the account logged in
        public string uid = "";
        public string NID = "";
        public double flowRemained;
        public double flowUsed;
        public double balance;
        public long timeUsed;
        public string lip = "";
        public string stime = "";
        public string etime = "";

        /// <summary>
        /// Abstract infomation from the gateway's information page to build up a succeed message.
        /// Time is in minutes, flow in KByte and fee in 1/10000 yuan.
        /// </summary>
        /// <param name="html">String matches the proper format as gateway.</param>
        /// <returns>True if the page holds the information. False if not.</returns>
        public bool ParseMsg(string html)
        {
            // Lazy .*? groups stop at the first closing quote, and all nine fields must appear in
            // this order.
            string strReg = @"uid='(?<uid>.*?)';NID='(?<NID>.*?)';time='(?<time>\d*)\s*';flow='(?<flow>\d*)\s*';olflow='(?<olflow>\d*)\s*';fee='(?<fee>\d*)\s*';lip='(?<lip>.*?)';stime='(?<stime>.*?)';etime='(?<etime>.*?)';";
            // The whole page is searched, unlike the fixed window used by FailedMessage.
            Match mc = Regex.Match(html, strReg);
            if (!mc.Success)
            {
                return false;
            }
            long time, flow, olflow, fee;
            // Missing or unparsable numbers become 0.
            long.TryParse(mc.Groups["time"].ToString(), out time);
            long.TryParse(mc.Groups["flow"].ToString(), out flow);
            long.TryParse(mc.Groups["olflow"].ToString(), out olflow);
            long.TryParse(mc.Groups["fee"].ToString(), out fee);
            this.uid = mc.Groups["uid"].ToString();
            this.NID = mc.Groups["NID"].ToString();
            this.timeUsed = time;
            // Rounded to two places, e.g. flow 1000: 1000 / 1024.0 = 0.9765625, stored as 0.98.
            this.flowUsed = Math.Round(flow / 1024.0, 2);
            this.flowRemained = Math.Round(olflow / 1024.0, 2);
            // Same truncation to hundredths as FailedMessage, e.g. fee 50099 gives 50000 / 10000.0
            // = 5.
            this.balance = (fee - fee % 100) / 10000.0;
            this.lip = mc.Groups["lip"].ToString();
            this.stime = mc.Groups["stime"].ToString();
            this.etime = mc.Groups["etime"].ToString();
            return true;
        }
    }
}
