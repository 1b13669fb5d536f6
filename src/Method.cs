/*
 * Declares two sequence contracts, each returning its next value from getNext.
 */
namespace VINProjekt
{
    interface IMethodLinear
    {
        long getNext();
    }

    public interface Method
    {
        ulong getNext();
    }
}
