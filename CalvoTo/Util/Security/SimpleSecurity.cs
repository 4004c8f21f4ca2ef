namespace CalvoTo.Util.Security
{
    /// <summary>
    /// this class provide methods for inforamtion security.
    /// There is only two simple methods,it's so easy to be decoded.
    /// </summary>
    public class SimpleSecurity
    {
        #region methods
        /// <summary>
        /// This method is used to encode the password string.
        /// There is strickly no rule in what this method do.
        /// In this version, we simply move each character of the password 8 forword,
        /// in this way if we want to get the real password, we just need to minus 8 to each character,
        /// it can corrupt the readability of password as save it.
        /// </summary>
        /// <param name="str">The str must not be null.</param>
        /// <returns>The returned string is the encoded string.</returns>
        public static string Encode(string str)
        {
            // Empty input gives empty output; a null str throws when Length is read.
            string strTemp = "";
            for (int i = 0; i < str.Length; i++)
            {
                strTemp += (char)(str[i] + 8);
            }
            return strTemp;
        }

        /// <summary>
        /// this method use to decoding the encoded string.
        /// it is corresponding to the encode method.
        /// </summary>
        /// <param name="str">encoded string.</param>
        /// <returns>decoded string.</returns>
        public static string Decode(string str)
        {
            string strTemp = "";
            for (int i = 0; i < str.Length; i++)
            {
                strTemp += (char)(str[i] - 8);
            }
            return strTemp;
        }

        #endregion
    }
}
