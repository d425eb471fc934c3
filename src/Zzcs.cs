/*
 * Holds one row of the 组织措施项目清单 as eight string properties with plain fields behind them. No value
 * is parsed or validated.
 */
namespace tenderFileEdit
{
    /// <summary>
    /// 组织措施项目清单
    /// </summary>
    class Zzcs
    {
        public Zzcs(string xh, string bm, string mc, string qfjs, string fl, string je, string bz, string pid)
        {
            // The constructor stores xh, bm, mc, qfjs, fl, je, bz and pid in order through the
            // matching setters. Empty or null arguments are kept as they are.
            this.Xh = xh;
            this.Bm = bm;
            this.Mc = mc;
            this.Qfjs = qfjs;
            this.Fl = fl;
            this.Je = je;
            this.Bz = bz;
            this.Pid = pid;
        }
        private string xh;

        public string Xh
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
        private string mc;

        public string Mc
        {
            get { return mc; }
            set { mc = value; }
        }
        private string qfjs;

        public string Qfjs
        {
            get { return qfjs; }
            set { qfjs = value; }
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
        private string pid;

        public string Pid
        {
            get { return pid; }
            set { pid = value; }
        }
    }
}
