/*
 * One log entry of a session's run.
 */
namespace Obsalin
{
    public class Log
    {
    }

}
