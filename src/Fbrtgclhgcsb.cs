/*
 * Holds one row of eleven string values, assigned by the constructor in parameter order to
 * read-write properties with no parsing or validation.
 */
namespace tenderFileEdit
{
    class Fbrtgclhgcsb
    {
        /// <summary>
        /// All eleven parameters are strings, so passing two in swapped order, such as sl and dj,
        /// compiles and silently stores the wrong values. pid is the last argument.
        /// </summary>
        public Fbrtgclhgcsb(string xh, string mc, string gg, string dw, string sl, string dj, string jhfs, string sddd, string bz, string lx,string pid)
        {
            this.Xh = xh;
            this.Mc = mc;
            this.Gg = gg;
            this.Dw = dw;
            this.Sl = sl;
            this.Dj = dj;
            this.Jhfs = jhfs;
            this.Sddd = sddd;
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
        /// Sl and Dj are text, so any arithmetic on them needs parsing first; non-numeric or null
        /// values make decimal.Parse throw.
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
        private string jhfs;

        public string Jhfs
        {
            get { return jhfs; }
            set { jhfs = value; }
        }
        private string sddd;

        public string Sddd
        {
            get { return sddd; }
            set { sddd = value; }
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
        /// Pid is stored as given; nothing here checks that it refers to another row.
        /// </summary>
        private string pid;

        public string Pid
        {
            get { return pid; }
            set { pid = value; }
        }
    }
}
