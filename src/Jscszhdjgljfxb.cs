/*
 * Holds one row of thirteen values with mixed types: strings for identifiers and labels, an int
 * Xh, a double Xhl and four decimals. The constructor copies the values unchanged into read-write
 * properties, and nothing is rounded or validated.
 */
namespace tenderFileEdit
{
    class Jscszhdjgljfxb
    {
        /// <summary>
        /// Because some numeric parameters have distinct types, swapping xhl with hejia fails to
        /// compile. The three decimals dj, zgdj and zgjk can be swapped silently, however, as can
        /// any two strings.
        /// </summary>
        public Jscszhdjgljfxb(string id, double xhl, decimal hejia, int xh, string bm, string lx, string mc, string dw, decimal dj, decimal zgdj, decimal zgjk, string qdid,string deid)
        {
            this.Id = id;
            this.Xhl = xhl;
            this.Hejia = hejia;
            this.Xh = xh;
            this.Bm = bm;
            this.Lx = lx;
            this.Mc = mc;
            this.Dw = dw;
            this.Dj = dj;
            this.Zgdj = zgdj;
            this.Zgjk = zgjk;
            this.Qdid = qdid;
            this.Deid = deid;
        }
        private string id;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// Xhl is a double while Hejia, Dj, Zgdj and Zgjk are decimals. C# has no implicit
        /// conversion between double and decimal, so any expression that mixes them needs an
        /// explicit cast.
        /// </summary>
        private double xhl;

        public double Xhl
        {
            get { return xhl; }
            set { xhl = value; }
        }
        private decimal hejia;

        public decimal Hejia
        {
            get { return hejia; }
            set { hejia = value; }
        }
        private int xh;

        public int Xh
        {
            get { return xh; }
            set { xh = value; }
        }
        private string bm;

        public string Bm
        {
            get { return bm; }
            set { bm = value; }
        }
        private string lx;

        public string Lx
        {
            get { return lx; }
            set { lx = value; }
        }
        private string mc;

        public string Mc
        {
            get { return mc; }
            set { mc = value; }
        }
        private string dw;

        public string Dw
        {
            get { return dw; }
            set { dw = value; }
        }
        /// <summary>
        /// Decimal values keep exact base-10 digits, so 0.1m + 0.2m equals 0.3m, unlike the double
        /// Xhl.
        /// </summary>
        private decimal dj;

        public decimal Dj
        {
            get { return dj; }
            set { dj = value; }
        }
        private decimal zgdj;

        public decimal Zgdj
        {
            get { return zgdj; }
            set { zgdj = value; }
        }
        private decimal zgjk;

        public decimal Zgjk
        {
            get { return zgjk; }
            set { zgjk = value; }
        }
        private string qdid;

        public string Qdid
        {
            get { return qdid; }
            set { qdid = value; }
        }
        private string deid;

        public string Deid
        {
            get { return deid; }
            set { deid = value;}
        }
    }
}
