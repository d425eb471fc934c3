/*
 * Defines plain row holders for several priced tables, each a set of private fields behind
 * pass-through properties. Gclqd and Gcxmhz keep amounts as double, while Clzg, Jrg, Zxjscszgj,
 * Zygczgj and Zlje keep every field, amounts included, as strings and take all of them in one
 * constructor. Most rows carry Lx and Pid strings that are stored as given, and nothing here
 * resolves them. Values flow in through constructors or setters and out through getters unchanged.
 */
using System;

namespace tenderFileEdit
{
    /// <summary>
    /// Gclqd has no constructor, so its six double fields start at 0 and its four strings at null
    /// until set.
    /// </summary>
    class Gclqd
    {
        /// <summary>
        /// Fields without an access modifier are private in C#, the same as the explicitly private
        /// fields in the other classes.
        /// </summary>
        String tbsm;
        String tbr;
        /// <summary>
        /// Amounts are double here but decimal in Rcjhz and Fbfxzhdjgljfxb, so moving values
        /// between them needs an explicit cast. Double sums can also show small binary rounding
        /// errors, such as 0.1 + 0.2 giving 0.30000000000000004.
        /// </summary>
        double tbzj;
        double dwgczj;
        double zgj;
        double aqf;
        double gf;
        double sf;
        String tbrfrhqsqr;
        String bzr;

        public string Tbsm { get => tbsm; set => tbsm = value; }
        public string Tbr { get => tbr; set => tbr = value; }
        public double Tbzj { get => tbzj; set => tbzj = value; }
        public string Tbrfrhqsqr { get => tbrfrhqsqr; set => tbrfrhqsqr = value; }
        public string Bzr { get => bzr; set => bzr = value; }
        public double Dwgczj { get => dwgczj; set => dwgczj = value; }
        public double Zgj { get => zgj; set => zgj = value; }
        public double Aqf { get => aqf; set => aqf = value; }
        public double Gf { get => gf; set => gf = value; }
        public double Sf { get => sf; set => sf = value; }
    }

    /// <summary>
    /// 单项工程汇总
    /// </summary>
    class Gcxmhz
    {
        private string xh;
        private string dwgcmc;
        private double je;
        private double zgj;
        private double aqwmsgjbf;
        private double gf;
        private double sj;
        private string pid;

        /// <summary>
        /// The short form sets only Xh, Dwgcmc, Je and Pid. Zgj, Aqwmsgjbf, Gf and Sj keep their
        /// default of 0.0, which cannot be told apart from a real zero.
        /// </summary>
        public Gcxmhz(string xh, string dwgcmc, double je, string pid)
        {
            Xh = xh;
            Dwgcmc = dwgcmc;
            Je = je;
            Pid = pid;
        }

        /// <summary>
        /// The full form sets all eight fields. Both forms store values unchanged, so Je is not
        /// checked against the other four amounts.
        /// </summary>
        public Gcxmhz(string xh, string dwgcmc, double je, double zgj, double aqwmsgjbf, double gf, double sj, string pid)
        {
            Xh = xh;
            Dwgcmc = dwgcmc;
            Je = je;
            Zgj = zgj;
            Aqwmsgjbf = aqwmsgjbf;
            Gf = gf;
            Sj = sj;
            Pid = pid;
        }

        public string Xh { get => xh; set => xh = value; }
        public string Dwgcmc { get => dwgcmc; set => dwgcmc = value; }
        public double Je { get => je; set => je = value; }
        public double Zgj { get => zgj; set => zgj = value; }
        public double Aqwmsgjbf { get => aqwmsgjbf; set => aqwmsgjbf = value; }
        public double Gf { get => gf; set => gf = value; }
        public double Sj { get => sj; set => sj = value; }
        public string Pid { get => pid; set => pid = value; }
    }
    /// <summary>
    /// 材料暂估单价表
    /// </summary>
    class Clzg
    {
        private string xh;
        private string mc;
        private string dw;
        /// <summary>
        /// Sl, Dj and Hj are held as text, and none is computed from the others; any arithmetic
        /// among them needs parsing by the caller.
        /// </summary>
        private string sl;
        private string dj;
        private string hj;
        private string bz;
        private string lx;
        private string pid;

        /// <summary>
        /// Takes nine positional strings in field order; since all share one type, swapped
        /// arguments compile silently.
        /// </summary>
        public Clzg(string xh, string mc, string dw, string sl, string dj, string hj, string bz, string lx, string pid)
        {
            Xh = xh;
            Mc = mc;
            Dw = dw;
            Sl = sl;
            Dj = dj;
            Hj = hj;
            Bz = bz;
            Lx = lx;
            Pid = pid;
        }

        public string Xh { get => xh; set => xh = value; }
        public string Mc { get => mc; set => mc = value; }
        public string Dw { get => dw; set => dw = value; }
        public string Sl { get => sl; set => sl = value; }
        public string Dj { get => dj; set => dj = value; }
        public string Hj { get => hj; set => hj = value; }
        public string Bz { get => bz; set => bz = value; }
        public string Lx { get => lx; set => lx = value; }
        public string Pid { get => pid; set => pid = value; }
    }
    /// <summary>
    /// 计日工表
    /// </summary>
    class Jrg
    {
        private string bh;
        private string mc;
        private string dw;
        private string zdsl;
        private string zhdj;
        private string hj;
        private string bz;
        private string lx;
        private string pid;

        public Jrg(string value1, string value2, string v1, string value3, string value4, string value5, string v2)
        {
        }

        /// <summary>
        /// Fills all nine fields in declaration order. Zdsl, Zhdj and Hj stay text, so no total is
        /// computed from them here.
        /// </summary>
        public Jrg(string bh, string mc, string dw, string zdsl, string zhdj, string hj, string bz, string lx, string pid)
        {
            Bh = bh;
            Mc = mc;
            Dw = dw;
            Zdsl = zdsl;
            Zhdj = zhdj;
            Hj = hj;
            Bz = bz;
            Lx = lx;
            Pid = pid;
        }

        public string Bh { get => bh; set => bh = value; }
        public string Mc { get => mc; set => mc = value; }
        public string Dw { get => dw; set => dw = value; }
        public string Zdsl { get => zdsl; set => zdsl = value; }
        public string Zhdj { get => zhdj; set => zhdj = value; }
        public string Hj { get => hj; set => hj = value; }
        public string Bz { get => bz; set => bz = value; }
        public string Lx { get => lx; set => lx = value; }
        public string Pid { get => pid; set => pid = value; }
    }

    /// <summary>
    /// 专项技术措施表(暂估价)
    /// </summary>
    class Zxjscszgj
    {
        private string xh;
        private string mc;
        private string gcnr;
        private string je;
        private string bz;
        private string lx;
        private string pid;
        /// <summary>
        /// Zxjscszgj and Zygczgj share the same seven fields and constructor order, so one argument
        /// list builds either.
        /// </summary>
        public Zxjscszgj(string xh, string mc, string gcnr, string je, string bz, string lx, string pid)
        {
            Xh = xh;
            Mc = mc;
            Gcnr = gcnr;
            // Je is stored as given, so an empty string, a null or non-numeric text all pass
            // through without error.
            Je = je;
            Bz = bz;
            Lx = lx;
            Pid = pid;
        }

        public string Xh { get => xh; set => xh = value; }
        public string Mc { get => mc; set => mc = value; }
        public string Gcnr { get => gcnr; set => gcnr = value; }
        public string Je { get => je; set => je = value; }
        public string Bz { get => bz; set => bz = value; }
        public string Lx { get => lx; set => lx = value; }
        public string Pid { get => pid; set => pid = value; }
    }

    /// <summary>
    /// 专业工程暂估价表 
    /// </summary>
    class Zygczgj
    {
        private string xh;
        private string mc;
        private string gcnr;
        private string je;
        private string bz;
        private string lx;
        private string pid;
        /// <summary>
        /// Same layout as Zxjscszgj, so code that reads one can read the other through the same
        /// property names.
        /// </summary>
        public Zygczgj(string xh, string mc, string gcnr, string je, string bz, string lx, string pid)
        {
            Xh = xh;
            Mc = mc;
            Gcnr = gcnr;
            Je = je;
            Bz = bz;
            Lx = lx;
            Pid = pid;
        }

        public string Xh { get => xh; set => xh = value; }
        public string Mc { get => mc; set => mc = value; }
        public string Gcnr { get => gcnr; set => gcnr = value; }
        public string Je { get => je; set => je = value; }
        public string Bz { get => bz; set => bz = value; }
        public string Lx { get => lx; set => lx = value; }
        public string Pid { get => pid; set => pid = value; }
    }

    /// <summary>
    /// 暂列金额表
    /// </summary>
    class Zlje
    {
        private string xh;
        private string mc;
        private string dw;
        private string je;
        private string bz;
        private string lx;
        private string pid;

        /// <summary>
        /// Zlje follows the same seven-field pattern but has Dw in place of Gcnr.
        /// </summary>
        public Zlje(string xh, string mc, string dw, string je, string bz, string lx, string pid)
        {
            Xh = xh;
            Mc = mc;
            Dw = dw;
            Je = je;
            Bz = bz;
            Lx = lx;
            // Pid is the last parameter in every constructor of this file that takes it, and its
            // value is stored unchanged.
            Pid = pid;
        }

        public string Xh { get => xh; set => xh = value; }
        public string Mc { get => mc; set => mc = value; }
        public string Dw { get => dw; set => dw = value; }
        public string Je { get => je; set => je = value; }
        public string Bz { get => bz; set => bz = value; }
        public string Lx { get => lx; set => lx = value; }
        public string Pid { get => pid; set => pid = value; }
    }
}
