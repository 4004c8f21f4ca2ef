namespace CalvoTo.Entity
{
    /// <summary>
    /// The gateway account: user name and password.
    /// </summary>
    public class Account
    {
        /// <summary>
        /// Both fields start empty, so an unset account never holds null.
        /// </summary>
        public string User = "";
        public string Password = "";
    }
}
