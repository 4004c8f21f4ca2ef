using System;

namespace CalvoTo.Util.Validate
{
    /// <summary>
    /// This class contains method used for data validation.
    /// </summary>
    public static class DataValidate
    {
        #region public methods
        /// <summary>
        /// Returns weather input string is empty or not.
        /// </summary>
        /// <param name="text">string value to be detected.</param>
        /// <returns>True if the input string is empty or it contains white space only.</returns>
        public static bool IsEmpty(string text)
        {
            // Trim drops all Unicode white space, so "\t " counts as empty; a null text throws
            // rather than returning true.
            if (text.Trim() == "")
            {
                return true;
            }

            return false;

        }

        #endregion
    }
}
