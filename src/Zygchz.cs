/*
 * Holds one summary row as eight string properties, each backed by a private field with a plain
 * get and set.
 */
namespace tenderFileEdit
{
    /// <summary>
    /// 专业工程汇总
    /// </summary>
    class Zygchz
    {
        public Zygchz(string xh, string hznr, string jsgs, string fl, string je, string bz, string fylb, string pid)
        {
            // The constructor copies xh, hznr, jsgs, fl, je, bz, fylb and pid in order into the
            // matching properties, keeping text and null as given. Each can change afterwards
            // through its setter.
            this.Xh = xh;
            this.Hznr = hznr;
            this.Jsgs = jsgs;
            this.Fl = fl;
            this.Je = je;
            this.Bz = bz;
            this.Fylb = fylb;
            this.Pid = pid;
        }
        private string xh;

        public string Xh
        {
            get { return xh; }
            set { xh = value; }
        }
        private string hznr;

        public string Hznr
        {
            get { return hznr; }
            set { hznr = value; }
        }
        private string jsgs;

        public string Jsgs
        {
            get { return jsgs; }
            set { jsgs = value; }
        }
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
        private string fylb;

        public string Fylb
        {
            get { return fylb; }
            set { fylb = value; }
        }
        private string pid;

        public string Pid
        {
            get { return pid; }
            set { pid = value; }
        }
    }
}
