/*
 * Declares an empty business-layer class that has no fields or methods.
 */
namespace ValraVik.BL
{
    class BL_MNYW
    {

    }
}
