/*
 * Declares an empty class whose only member is a constructor that does nothing.
 */
namespace Bussiness
{
    public class PlaceholderLayer
    {
        public PlaceholderLayer()
        {
        }
    }
}
