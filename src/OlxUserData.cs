/*
 * The user data that OlxUser wraps.
 */
namespace Obsalin
{
    public class OlxUserData
    {
    }

}
