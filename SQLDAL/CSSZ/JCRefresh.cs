/*
 * Defines a callback type that takes no arguments and returns nothing.
 */
namespace SQLDAL.CSSZ
{
    public delegate void JCRefresh();
}
