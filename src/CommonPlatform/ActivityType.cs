/*
 * Declares an enum whose one member, NULL, has the value 0.
 */
namespace ValtaTo.CommonPlatform
{
    public enum ActivityType
    {
        NULL
    }
}
