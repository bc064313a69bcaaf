/*
 * Declares an empty public class with no members.
 */
namespace Data_Port
{
   public class DataPortHost
    {
    }
}
