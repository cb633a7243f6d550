/*
 * Result codes for report operations; NoError is the zero default.
 */
namespace SystemLinkReport
{
    public enum SLRErrorCodes
    {
        NoError,
        UnexpectedDataFormat,
        SaveFileOpen
    };
}
