/*
 * Holds one row of thirteen values in a plain mutable object. The constructor fills every field at
 * once, and each property reads or overwrites one field with no checks, so null strings and any
 * numeric value are stored exactly as given.
 */
using System;

namespace tenderFileEdit
{
    class Fbfxzhdjgljfxb
    {
        private String id;
        private double xhl;
        private decimal hejia;
        private int xh;
        private String bm;
        private String lx;
        private String mc;
        private String dw;
        private decimal dj;
        private decimal zgdj;
        private decimal zgjk;
        private String qdid;
        private String deid;

        /// <summary>
        /// Assigns through the properties rather than the fields, so any logic later added to a
        /// setter also runs here. The parameter order matches the field order.
        /// </summary>
        public Fbfxzhdjgljfxb(string id, double xhl, decimal hejia, int xh, string bm, string lx, string mc, string dw, decimal dj, decimal zgdj, decimal zgjk, string qdid, string deid)
        {
            Id = id;
            Xhl = xhl;
            Hejia = hejia;
            Xh = xh;
            Bm = bm;
            Lx = lx;
            Mc = mc;
            Dw = dw;
            Dj = dj;
            Zgdj = zgdj;
            Zgjk = zgjk;
            Qdid = qdid;
            Deid = deid;
        }

        public string Id { get => id; set => id = value; }
        /// <summary>
        /// Xhl is a double while Hejia, Dj, Zgdj and Zgjk are decimal, so C# needs an explicit cast
        /// before it can be combined with any of them.
        /// </summary>
        public double Xhl { get => xhl; set => xhl = value; }
        public decimal Hejia { get => hejia; set => hejia = value; }
        public int Xh { get => xh; set => xh = value; }
        public string Bm { get => bm; set => bm = value; }
        public string Lx { get => lx; set => lx = value; }
        public string Mc { get => mc; set => mc = value; }
        public string Dw { get => dw; set => dw = value; }
        public decimal Dj { get => dj; set => dj = value; }
        public decimal Zgdj { get => zgdj; set => zgdj = value; }
        public decimal Zgjk { get => zgjk; set => zgjk = value; }
        public string Qdid { get => qdid; set => qdid = value; }
        public string Deid { get => deid; set => deid = value; }
    }
}
