/*
 * One collected lead.
 */
namespace Obsalin
{
    public class Lead
    {
    }

}
