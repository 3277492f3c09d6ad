/*
 * Declares a class with no members beyond its default constructor.
 */
namespace ValtaTo.CommonPlatform
{
    public class Link
    {
    }
}
