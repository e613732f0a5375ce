/*
 * One target that a session means to collect leads from.
 */
namespace Obsalin
{
    public class LeadTarget
    {
    }

}
