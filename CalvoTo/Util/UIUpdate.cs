/*
 * Holds the current account, the network state and the two parsed result messages, and loads saved
 * settings into ConfigManager when constructed. The constructor reads the saved account if its
 * file exists, and sets the start-with-Windows, exit-after-connect and auto-connect flags from
 * autostart and registry checks. Connect validates the input and saves or deletes the stored
 * account according to savePassword. It skips the login when a ping already succeeds; otherwise it
 * calls NetConnect and parses the returned page into succeedMsg or failedMsg for the caller to
 * read.
 */
using System.IO;

using CalvoTo.Entity;
using CalvoTo.Util.SystemLib;
using CalvoTo.Util.Validate;
using CalvoTo.Util.Entity;
using CalvoTo.NetUtil.ReturnMessage;

namespace CalvoTo.Util
{
    public class UIUpdate
    {
        public Account user;
        public NetState netState;
        public SucceedMessage succeedMsg;
        public FailedMessage failedMsg;
        public UIUpdate()
        {
            netState = new NetState();
            user = new Account();
            succeedMsg = new SucceedMessage();
            failedMsg = new FailedMessage();
            netState.GetNetState();

            if (File.Exists(ConfigManager.configFilePath))
            {
                // An existing account file is taken to mean the user chose to save the password.
                ConfigManager.GetAccount(ref user);
                ConfigManager.savePassword = true;
            }

            if (ConfigManager.CheckAutoStart(ConfigManager.autoRunKeyName))
            {
                ConfigManager.startWithWindows = true;
            }

            if (Registery.CUCheckRegistery("Software\\CalvoTo", "ExitAfterConnect", "1"))
            {
                ConfigManager.exitAfterConnect = true;
            }

            if (Registery.CUCheckRegistery("Software\\CalvoTo", "AutoConnect", "1"))
            {
                ConfigManager.autoConnect = true;
            }
        }

        #region public methods
        /// <summary>
        /// Returns a status text; isSucceed marks a login, and isFailedMessage marks that failedMsg
        /// holds parsed fields.
        /// </summary>
        public string Connect(Account account,ref bool isSucceed,ref bool isFailedMessage)
        {
            // Reset first so each early return reports false for both flags.
            isSucceed = false;
            isFailedMessage = false;

            if (DataValidate.IsEmpty(account.User))
            {
                return "账户不能为空";
            }

            if (DataValidate.IsEmpty(account.Password))
            {
                return "密码不能为空";
            }

            user = account;
            if (ConfigManager.savePassword)
            {
                ConfigManager.SaveAccount(user);
            }

            // when ConfigManager.savePassword == false, and file exists, then delete the file
            if (!ConfigManager.savePassword && File.Exists(ConfigManager.configFilePath))
            {
                File.Delete(ConfigManager.configFilePath);
            }

            if (netState.Ping("61.135.169.105", "123.129.194.177"))
            {
                return "网络已经连接,不要重复连接!";
            }

            NetConnect netConn = new NetConnect();
            string html = "";
            if (netConn.ConnectSucceed(this.user, ref html))
            {
                isSucceed = true;
                // Its result is ignored, so isSucceed stays true even if the page does not parse.
                this.succeedMsg.ParseMsg(html);
                return "网络已成功连接!";
            }
            else
            {
                isFailedMessage = this.failedMsg.ParseMsg(html);
                return "网络连接失败!";
            }

        }

        #endregion
    }
}
