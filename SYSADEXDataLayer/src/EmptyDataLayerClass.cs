/*
 * Declares a public class with no members, fields or behaviour.
 */
namespace SYSADEXDataLayer
{
    public class EmptyDataLayerClass
    {
    }
}
