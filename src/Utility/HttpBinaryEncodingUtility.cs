/*
 * Converts between byte arrays and URL-safe base64 text, dropping padding on output and restoring
 * it on input.
 */
namespace SPASProtocol.Utility
{
    public class HttpBinaryEncodingUtility
    {
        /// <summary>
        /// Swaps '+' and '/' for '-' and '_', then strips line breaks and trailing '=' padding, so
        /// "ab+/==" becomes "ab-_".
        /// </summary>
        public static string Base64ToUrlEncoding(string originalBase64String)
        {
            var urlConvertedString = originalBase64String;

            urlConvertedString = urlConvertedString.Replace('+', '-');
            urlConvertedString = urlConvertedString.Replace('/', '_');
            urlConvertedString = urlConvertedString.Replace("\r", "");
            urlConvertedString = urlConvertedString.Replace("\n", "");
            urlConvertedString = urlConvertedString.TrimEnd('=');

            return urlConvertedString;
        }

        public static string Base64FromUrlEncoding(string base64UrlString)
        {
            var urlConvertedString = base64UrlString;

            urlConvertedString = urlConvertedString.Replace('-', '+');
            urlConvertedString = urlConvertedString.Replace('_', '/');

            // Base64 text must be a multiple of four characters long; a 22-character string has
            // remainder 2 and gets two '=' to reach 24.
            int lengthRemainder = urlConvertedString.Length % 4;

            if (lengthRemainder != 0)
            {
                urlConvertedString = urlConvertedString.PadRight(urlConvertedString.Length + (4 - lengthRemainder), '=');
            }

            return urlConvertedString;
        }

        public static string ToBase64UrlString(byte[] originalData)
        {
            // Null passes through as null in both directions instead of throwing.
            if (originalData == null)
                return null;

            var base64String = System.Convert.ToBase64String(originalData);
            return Base64ToUrlEncoding(base64String);
        }

        public static byte[] FromBase64UrlString(string base64UrlString)
        {
            if (base64UrlString == null)
                return null;

            var normalBase64String = Base64FromUrlEncoding(base64UrlString);
            // Input the padding cannot repair, such as a length leaving remainder 1, still makes
            // Convert.FromBase64String throw FormatException.
            return System.Convert.FromBase64String(normalBase64String);
        }
    }
}
