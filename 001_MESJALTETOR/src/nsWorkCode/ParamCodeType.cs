/*
 * Numbers the four parameter kinds 0 to 3, with NOTHING as the last value.
 */
namespace nsWorkCode
{
    public enum ParamCodeType
    {
        WorkCode = 0,
        LoginID = 1,
        Password = 2,
        NOTHING = 3
    }
}
