/*
 * Declares D_NSRXX, a parameterless void delegate type for the forms namespace.
 */
namespace ValraVik.Forms
{
    public delegate void D_NSRXX();
}
