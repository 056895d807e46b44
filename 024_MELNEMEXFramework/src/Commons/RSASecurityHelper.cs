namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// Stand-in for the registration check: a serial number is the publisher's signature of the machine's
    /// processor ID, and the publisher's key is not part of this code, so no serial can be verified here and
    /// every one is refused.
    /// </summary>
    public static partial class RSASecurityHelper
    {
        public static bool Validate(string originalString, string encrytedString)
        {
            return false;
        }
    }
}
