/*
 * Wraps one OlxUserData in a data property that starts null.
 */
namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }
        public OlxUser() { }
    }

}
