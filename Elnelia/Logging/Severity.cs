/*
 * Log severity levels, Debug through Error, with underlying values 0 to 3.
 */
namespace Elnelia.Logging
{
    public enum Severity
    {
        Debug,
        Information,
        Warning,
        Error
    }
}
