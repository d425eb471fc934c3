/*
 * Defines three plain row holders for tabular records. Jscs and Fbfx share the same twenty string
 * fields and the same constructor signature, so a row can be carried from one to the other field
 * by field. Rcjhz instead mixes strings with double, decimal and bool values. Each constructor
 * copies its arguments through the properties, which store them unchanged, and callers read them
 * back through the same properties. Pid and Gljid are plain strings here, and nothing in these
 * classes resolves or checks them.
 */
namespace tenderFileEdit
{
    /// <summary>
    /// 技术措施项目清单
    /// </summary>
    class Jscs
    {
        /// <summary>
        /// All twenty fields are strings, even Hejia, which Fbfxzhdjgljfxb stores as decimal. The
        /// text is therefore kept exactly as supplied, and any parsing, rounding or totalling falls
        /// to the caller.
        /// </summary>
        private string xh;
        private string lx;
        private string xmbm;
        private string xmmc;
        private string xmtz;
        private string jldw;
        private string gcl;
        private string zhdj;
        private string hejia;
        private string rgf;
        private string jxf;
        private string djrgf;
        private string djclf;
        private string djjxf;
        private string djglf;
        private string djlr;
        private string djfxf;
        private string bz;
        /// <summary>
        /// Pid and Gljid are stored as given; nothing here checks that they point at an existing
        /// row.
        /// </summary>
        private string pid;
        private string gljid;

        /// <summary>
        /// Takes twenty positional strings of one type, so swapping two arguments compiles without
        /// error. The order is the field order, from xh through gljid.
        /// </summary>
        public Jscs(string xh, string lx, string xmbm, string xmmc, string xmtz, string jldw, string gcl, string zhdj, string hejia, string rgf, string jxf, string djrgf, string djclf, string djjxf, string djglf, string djlr, string djfxf, string bz, string pid, string gljid)
        {
            Xh = xh;
            Lx = lx;
            Xmbm = xmbm;
            Xmmc = xmmc;
            Xmtz = xmtz;
            Jldw = jldw;
            Gcl = gcl;
            Zhdj = zhdj;
            Hejia = hejia;
            Rgf = rgf;
            Jxf = jxf;
            Djrgf = djrgf;
            Djclf = djclf;
            Djjxf = djjxf;
            Djglf = djglf;
            Djlr = djlr;
            Djfxf = djfxf;
            Bz = bz;
            Pid = pid;
            Gljid = gljid;
        }



        public string Xh { get => xh; set => xh = value; }
        public string Lx { get => lx; set => lx = value; }
        public string Xmbm { get => xmbm; set => xmbm = value; }
        public string Xmmc { get => xmmc; set => xmmc = value; }
        public string Xmtz { get => xmtz; set => xmtz = value; }
        public string Jldw { get => jldw; set => jldw = value; }
        public string Gcl { get => gcl; set => gcl = value; }
        public string Zhdj { get => zhdj; set => zhdj = value; }
        public string Hejia { get => hejia; set => hejia = value; }
        public string Rgf { get => rgf; set => rgf = value; }
        public string Jxf { get => jxf; set => jxf = value; }
        public string Djrgf { get => djrgf; set => djrgf = value; }
        public string Djclf { get => djclf; set => djclf = value; }
        public string Djjxf { get => djjxf; set => djjxf = value; }
        public string Djglf { get => djglf; set => djglf = value; }
        public string Djlr { get => djlr; set => djlr = value; }
        public string Djfxf { get => djfxf; set => djfxf = value; }
        public string Bz { get => bz; set => bz = value; }
        public string Pid { get => pid; set => pid = value; }
        public string Gljid { get => gljid; set => gljid = value; }
    }

    /// <summary>
    /// Same shape as Jscs, with identical field names, types and constructor order, so code that
    /// builds one can build the other with the same argument list.
    /// </summary>
    class Fbfx
    {
        private string xh;
        private string lx;
        private string xmbm;
        private string xmmc;
        private string xmtz;
        private string jldw;
        private string gcl;
        private string zhdj;
        private string hejia;
        private string rgf;
        private string jxf;
        private string djrgf;
        private string djclf;
        private string djjxf;
        private string djglf;
        private string djlr;
        private string djfxf;
        private string bz;
        private string pid;
        private string gljid;

        /// <summary>
        /// Stores each argument as is, so an empty string and a null stay distinct; this matters to
        /// any caller that later tests for missing values.
        /// </summary>
        public Fbfx(string xh, string lx, string xmbm, string xmmc, string xmtz, string jldw, string gcl, string zhdj, string hejia, string rgf, string jxf, string djrgf, string djclf, string djjxf, string djglf, string djlr, string djfxf, string bz, string pid, string gljid)
        {
            Xh = xh;
            Lx = lx;
            Xmbm = xmbm;
            Xmmc = xmmc;
            Xmtz = xmtz;
            Jldw = jldw;
            Gcl = gcl;
            Zhdj = zhdj;
            Hejia = hejia;
            Rgf = rgf;
            Jxf = jxf;
            Djrgf = djrgf;
            Djclf = djclf;
            Djjxf = djjxf;
            Djglf = djglf;
            Djlr = djlr;
            Djfxf = djfxf;
            Bz = bz;
            Pid = pid;
            Gljid = gljid;
        }

        public string Xh { get => xh; set => xh = value; }
        public string Lx { get => lx; set => lx = value; }
        public string Xmbm { get => xmbm; set => xmbm = value; }
        public string Xmmc { get => xmmc; set => xmmc = value; }
        public string Xmtz { get => xmtz; set => xmtz = value; }
        public string Jldw { get => jldw; set => jldw = value; }
        public string Gcl { get => gcl; set => gcl = value; }
        public string Zhdj { get => zhdj; set => zhdj = value; }
        public string Hejia { get => hejia; set => hejia = value; }
        public string Rgf { get => rgf; set => rgf = value; }
        public string Jxf { get => jxf; set => jxf = value; }
        public string Djrgf { get => djrgf; set => djrgf = value; }
        public string Djclf { get => djclf; set => djclf = value; }
        public string Djjxf { get => djjxf; set => djjxf = value; }
        public string Djglf { get => djglf; set => djglf = value; }
        public string Djlr { get => djlr; set => djlr = value; }
        public string Djfxf { get => djfxf; set => djfxf = value; }
        public string Bz { get => bz; set => bz = value; }
        public string Pid { get => pid; set => pid = value; }
        public string Gljid { get => gljid; set => gljid = value; }
    }

    /// <summary>
    /// 人材机汇总表
    /// </summary>
    class Rcjhz
    {
        /// <summary>
        /// Unlike Jscs and Fbfx, this row keeps typed values, so any conversion from text must
        /// happen before the constructor is called.
        /// </summary>
        private string id;
        private string bm;
        private string mc;
        private string ggxh;
        private string dw;
        /// <summary>
        /// Xhl is double while Ysj and Sjj are decimal. C# allows no implicit conversion between
        /// them, so a product such as Xhl times Sjj needs an explicit cast.
        /// </summary>
        private double xhl;
        private decimal ysj;
        private decimal sjj;
        private string lb;
        /// <summary>
        /// Zycl and Jgcl are independent flags; both can be true at once, since the class imposes
        /// no rule between them.
        /// </summary>
        private bool zycl;
        private bool jgcl;
        private string bz;

        /// <summary>
        /// Only the string arguments can carry null. The double, decimal and bool ones always hold
        /// a value, so a caller with no data must pick one, such as 0 or false.
        /// </summary>
        public Rcjhz(string id, string bm, string mc, string ggxh, string dw, double xhl, decimal ysj, decimal sjj, string lb, bool zycl, bool jgcl, string bz)
        {
            Id = id;
            Bm = bm;
            Mc = mc;
            Ggxh = ggxh;
            Dw = dw;
            Xhl = xhl;
            Ysj = ysj;
            Sjj = sjj;
            Lb = lb;
            Zycl = zycl;
            Jgcl = jgcl;
            Bz = bz;
        }

        public string Id { get => id; set => id = value; }
        public string Bm { get => bm; set => bm = value; }
        public string Mc { get => mc; set => mc = value; }
        public string Ggxh { get => ggxh; set => ggxh = value; }
        public string Dw { get => dw; set => dw = value; }
        public double Xhl { get => xhl; set => xhl = value; }
        public decimal Ysj { get => ysj; set => ysj = value; }
        public decimal Sjj { get => sjj; set => sjj = value; }
        public string Lb { get => lb; set => lb = value; }
        public bool Zycl { get => zycl; set => zycl = value; }
        public bool Jgcl { get => jgcl; set => jgcl = value; }
        public string Bz { get => bz; set => bz = value; }
    }

}
