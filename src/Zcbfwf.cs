/*
 * Holds one row of nine string values, copied in constructor order into read-write properties with
 * no parsing or validation.
 */
namespace tenderFileEdit
{
    class Zcbfwf
    {
        /// <summary>
        /// With nine positional string parameters, a swapped pair such as fl and je compiles and
        /// silently stores the wrong values. pid comes last.
        /// </summary>
        public Zcbfwf(string xh, string mc, string xmjz, string fwnr, string fl, string je, string bz, string lx,string pid)
        {
            this.Xh = xh;
            this.Mc = mc;
            this.Xmjz = xmjz;
            this.Fwnr = fwnr;
            this.Fl = fl;
            this.Je = je;
            this.Bz = bz;
            this.Lx = lx;
            this.Pid = pid;
        }
        private string xh;

        public string Xh
        {
            get { return xh; }
            set { xh = value; }
        }
        private string mc;

        public string Mc
        {
            get { return mc; }
            set { mc = value; }
        }
        private string xmjz;

        public string Xmjz
        {
            get { return xmjz; }
            set { xmjz = value; }
        }
        private string fwnr;

        public string Fwnr
        {
            get { return fwnr; }
            set { fwnr = value; }
        }
        /// <summary>
        /// Fl and Je are strings, so any calculation with them must parse them first; non-numeric
        /// text makes decimal.Parse throw a FormatException.
        /// </summary>
        private string fl;

        public string Fl
        {
            get { return fl; }
            set { fl = value; }
        }
        private string je;

        public string Je
        {
            get { return je; }
            set { je = value; }
        }
        private string bz;

        public string Bz
        {
            get { return bz; }
            set { bz = value; }
        }
        private string lx;

        public string Lx
        {
            get { return lx; }
            set { lx = value; }
        }

        /// <summary>
        /// Pid is stored as given; nothing here checks that it points at an existing row.
        /// </summary>
        private string pid;

        public string Pid
        {
            get { return pid; }
            set { pid = value; }
        }


    }
}
