/*
 * Method implementation whose getNext always returns zero and keeps no state.
 */
namespace VINProjekt
{
    public class MethodTest : Method
    {
        public ulong getNext(){return 0;}
    }
}
