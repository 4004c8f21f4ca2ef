/*
 * Keeps the program's settings and saved account in static fields and writes them out: credentials
 * go to a three-line text file, the auto-start entry to the local-machine Run key, and the
 * connection flags to a current-user settings key. SaveAccount and GetAccount share the file
 * layout and report failure through isError and lastErrorMessage. CheckAutoStart must run before
 * UpdateChoice, because it sets runAsAdministrator, which gates any auto-start change.
 * UpdateChoice writes only the flags that differ from the stored ones.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CalvoTo.Entity;
using CalvoTo.Util.Security;
using CalvoTo.Util.SystemLib;

namespace CalvoTo.Util.Entity
{
    public static class ConfigManager
    {
        public static string configFilePath = "C:\\Users\\" + Environment.UserName + "\\AppData\\Local\\config.ini";
        /// <summary>
        /// isError reflects only the latest SaveAccount or GetAccount call; lastErrorMessage is not
        /// cleared on success, so read it only while isError is true.
        /// </summary>
        public static bool isError = false;
        public static string lastErrorMessage = "";
        public static bool savePassword = false;
        public static bool startWithWindows = false;
        public static bool autoConnect = false;
        public static bool exitAfterConnect = false;
        /// <summary>
        /// Stays false until CheckAutoStart runs without a registry exception; while false,
        /// UpdateChoice leaves the auto-start entry alone and adds no message.
        /// </summary>
        public static bool runAsAdministrator = false;
        public static string autoRunKeyName = "CalvoTo";

        private const string RunKeyPath = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";
        private const string SettingsKeyPath = "Software\\CalvoTo";

        public static bool SaveAccount(Account user)
        {
            try
            {
                using (FileStream stream = new FileStream(configFilePath, FileMode.OpenOrCreate))
                using (StreamWriter writer = new StreamWriter(stream))
                {
                    // Layout is a fixed header line, the encoded user name, then the encoded
                    // password, each ending in a newline; GetAccount reads back in this exact
                    // order.
                    writer.Write("这是CAU网关登录器保存的密码信息,请不要删除\n"
                        + SimpleSecurity.Encode(user.User) + "\n"
                        + SimpleSecurity.Encode(user.Password) + "\n");
                }
            }
            catch (Exception ex)
            {
                lastErrorMessage = ex.Message;
                isError = true;
                return false;
            }
            isError = false;
            return true;
        }

        /// <summary>
        /// user is filled in place and must not be null; if reading the password line fails, User
        /// may already hold the decoded name.
        /// </summary>
        public static bool GetAccount(ref Account user)
        {
            try
            {
                using (FileStream stream = new FileStream(configFilePath, FileMode.Open))
                using (StreamReader reader = new StreamReader(stream))
                {
                    // Skips the header line that SaveAccount writes first.
                    reader.ReadLine();
                    user.User = SimpleSecurity.Decode(reader.ReadLine());
                    user.Password = SimpleSecurity.Decode(reader.ReadLine());
                }
            }
            catch (Exception ex)
            {
                lastErrorMessage = ex.Message;
                isError = true;
                return false;
            }
            isError = false;
            return true;
        }

        public static bool CheckAutoStart(string keyName)
        {
            bool exists = Registery.LMCheckRegistery(RunKeyPath, keyName);
            // Admin rights are inferred from whether the local-machine check raised an exception,
            // not from whether the key exists.
            runAsAdministrator = !Registery.isException;
            return exists;
        }

        /// <summary>
        /// Appends one message line to result for each flag that changed and returns false if any
        /// registry write failed. For example, turning savePassword on while the autoConnect write
        /// fails gives two lines and false.
        /// </summary>
        public static bool UpdateChoice(bool savePassword, bool startWithWindows, bool autoConnect, bool exitAfterConnect, ref string result, Account user = null)
        {
            bool succeeded = true;
            if (ConfigManager.savePassword != savePassword)
            {
                // Only the in-memory flag changes here; nothing is written, so this step always
                // reports success.
                ConfigManager.savePassword = savePassword;
                result += savePassword ? "【保存密码】设置【成功】\n" : "【取消保存密码】设置【成功】\n";
            }
            if (ConfigManager.startWithWindows != startWithWindows && runAsAdministrator)
            {
                if (startWithWindows)
                {
                    if (Registery.LMSetRegistery(RunKeyPath, autoRunKeyName, Application.ExecutablePath))
                    {
                        result += "【开机启动项】添加【成功】\n";
                        // Stored flags change only after a successful write, so a failed write
                        // keeps the old value and the next call with the same request tries again.
                        ConfigManager.startWithWindows = startWithWindows;
                    }
                    else
                    {
                        result += "【开机启动项】添加【失败】\n";
                        succeeded = false;
                    }
                }
                else if (Registery.LMDeleteRegistery(RunKeyPath, autoRunKeyName))
                {
                    result += "【开机启动项】删除【成功】\n";
                    ConfigManager.startWithWindows = startWithWindows;
                }
                else
                {
                    result += "【开机启动项】删除【失败】\n";
                    succeeded = false;
                }
            }
            if (ConfigManager.autoConnect != autoConnect)
            {
                // Flags are stored as the strings "1" and "0".
                string value = autoConnect ? "1" : "0";
                if (Registery.CUSetRegistery(SettingsKeyPath, "AutoConnect", value))
                {
                    result += autoConnect ? "【自动连接网络】设置【成功】\n" : "【取消自动连接网络】设置【成功】\n";
                    ConfigManager.autoConnect = autoConnect;
                }
                else
                {
                    result += autoConnect ? "【自动连接网络】设置【失败】\n" : "【取消自动连接网络】设置【失败】\n";
                    succeeded = false;
                }
            }
            if (ConfigManager.exitAfterConnect != exitAfterConnect)
            {
                string value = exitAfterConnect ? "1" : "0";
                if (Registery.CUSetRegistery(SettingsKeyPath, "ExitAfterConnect", value))
                {
                    result += exitAfterConnect ? "【连接网络后退出】设置【成功】\n" : "【取消连接网络退出程序】设置【成功】\n";
                    ConfigManager.exitAfterConnect = exitAfterConnect;
                }
                else
                {
                    result += exitAfterConnect ? "【连接网络后退出】设置【失败】\n" : "【取消连接网络退出程序】设置【失败】\n";
                    succeeded = false;
                }
            }
            return succeeded;
        }
    }
}
