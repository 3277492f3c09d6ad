/*
 * Declares an empty class with only a default constructor.
 */
namespace ValtaTo.Utilities.DataModels
{
    public class ModelContext
    {
    }
}
