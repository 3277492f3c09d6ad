/*
 * Declares an enum whose one member, LOGIN, has the value 0.
 */
namespace ValtaTo.CommonPlatform
{
    public enum AuditType
    {
        LOGIN
    }
}
