/*
 * Produces a Fibonacci-style sequence seeded by First and Second. Each getNext returns First and
 * shifts both terms forward, so the default seeds give 0, 1, 1, 2, 3, 5. The copy constructor
 * duplicates the current pair.
 */
namespace VINProjekt
{
    public class MethodFibo : Method
    {
        private ulong[] n;
        public ulong First
        {
            get { return n[0]; }
            set { n[0] = value; }
        }
        public ulong Second
        {
            get { return n[1]; }
            set { n[1] = value; }
        }

        public MethodFibo() { n = new ulong[2]; n[0] = 0; n[1] = 1; }
        public MethodFibo(MethodFibo m) { n = new ulong[2]; n[0] = m.First; n[1] = m.Second; }

        public ulong getNext() 
        {
            ulong temp = n[0];
            n[0] = n[1];
            n[1] = n[1] + temp;
            return temp;
        }

        public override string ToString()
        { return "Fibonacciho posloupnost"; }
    }
}
