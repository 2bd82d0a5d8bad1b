/*
 * Enumerates command-line switch kinds for the SevenZip parser; Simple is 0 and the default.
 */
namespace SevenZip.CommandLineParser
{
    public enum SwitchType
    {
        Simple,
        PostMinus,
        LimitedPostString,
        UnLimitedPostString,
        PostChar
    }
}
