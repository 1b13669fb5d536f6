/*
 * Advances Number by Step, as the linear sequence does, but returns its square: the defaults give
 * 1, 4, 9, and Number 2 with Step 3 gives 25, 64. Number itself is never squared between calls.
 */
namespace VINProjekt
{
    public class MethodQuadratic : Method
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

        public MethodQuadratic()
        { number = 0; step = 1; }
        public MethodQuadratic(MethodQuadratic m)
        { number = m.Number; step = m.Step; }

        public ulong getNext() { number += step; return number*number; }

        public override string ToString()
        { return "Kvadratická"; }
    }
}
