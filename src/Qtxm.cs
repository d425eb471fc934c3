/*
 * Holds one row of the 其他项目清单 as six string properties with plain fields behind them; nothing is
 * parsed or checked.
 */
namespace tenderFileEdit
{
    /// <summary>
    /// 其他项目清单
    /// </summary>
    class Qtxm
    {
        public Qtxm(string xh, string mc, string dw, string je, string bz, string pid)
        {
            // The arguments are stored in order into Xh, Mc, Dw, Je, Bz and Pid. Each can be
            // replaced later through its setter.
            this.Xh = xh;
            this.Mc = mc;
            this.Dw = dw;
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
