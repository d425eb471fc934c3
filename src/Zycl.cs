/*
 * Holds one row of ten string values, copied in constructor order into read-write properties with
 * no parsing or validation.
 */
namespace tenderFileEdit
{
    class Zycl
    {
        /// <summary>
        /// All ten parameters are strings, so a swapped pair such as dj and hj compiles and
        /// silently stores the wrong values. lx and pid come last.
        /// </summary>
        public Zycl(string xh, string mc, string gg, string dw, string sl, string dj, string hj, string bz, string lx,string pid)
        {
            this.Xh = xh;
            this.Mc = mc;
            this.Gg = gg;
            this.Dw = dw;
            this.Sl = sl;
            this.Dj = dj;
            this.Hj = hj;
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
        private string gg;

        public string Gg
        {
            get { return gg; }
            set { gg = value; }
        }
        private string dw;

        public string Dw
        {
            get { return dw; }
            set { dw = value; }
        }
        /// <summary>
        /// Sl, Dj and Hj are independent strings. Hj is never computed from Sl and Dj here, so
        /// setting one leaves the others unchanged.
        /// </summary>
        private string sl;

        public string Sl
        {
            get { return sl; }
            set { sl = value; }
        }
        private string dj;

        public string Dj
        {
            get { return dj; }
            set { dj = value; }
        }
        private string hj;

        public string Hj
        {
            get { return hj; }
            set { hj = value; }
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
        /// Pid is kept as passed, with no check that it matches any other row.
        /// </summary>
        private string pid;

        public string Pid
        {
            get { return pid; }
            set { pid = value; }
        }
    }
}
