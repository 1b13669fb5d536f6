/*
 * Produces an arithmetic sequence: getNext adds Step to Number before returning it, so the
 * defaults give 1, 2, 3, and Number 5 with Step 2 gives 7, 9. The copy constructor continues from
 * the source's current state.
 */
namespace VINProjekt
{
    public class MethodLinear : Method
    {
        private ulong number;
        private uint step;

        #region Properties
        public ulong Number
        {
            get { return number; }
            set { number = value; }
        }
        public uint Step
        {
            get { return step; }
            set { step = value; }
        }
        #endregion
        
        public MethodLinear() 
        { number = 0; step = 1; }
        public MethodLinear(MethodLinear m) 
        { number = m.Number; step = m.Step; }

        public ulong getNext() { number += step; return number; }

        public override string ToString()
        { return "Lineární"; }
    }
}
