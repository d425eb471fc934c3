/*
 * Holds one row of 33 string values: nine leading values, twenty-three numbered slots Je0 through
 * Je22, and a trailing Code. The constructor copies each argument into its property in order, and
 * every property is a plain read-write wrapper over a backing field. No value is parsed or
 * checked, so null, empty or non-numeric text is kept exactly as passed.
 */
namespace tenderFileEdit
{
    public class Dwgcxxb
    {
        /// <summary>
        /// The parameter list is positional and made up entirely of strings. A caller that shifts
        /// one argument by a place moves every following value into the wrong slot, with no compile
        /// error. A caller with fewer values must still supply all 33 arguments, passing null for
        /// the slots it does not use.
        /// </summary>
        public Dwgcxxb(string xh,string mc,string je,string zgj,string aqf,string gf,string sj,string bz,string lx,string je0,string je1,string je2,string je3,string je4,string je5,string je6,string je7,string je8,string je9,string je10,string je11,string je12,string je13,string je14,string je15,string je16,string je17,string je18,string je19,string je20,string je21,string je22,string code)
        {
            this.Xh = xh;
            this.Mc = mc;
            this.Je = je;
            this.Zgj = zgj;
            this.Aqf = aqf;
            this.Gf = gf;
            this.Sj = sj;
            this.Bz = bz;
            this.Lx = lx;

            // The numbered slots are zero-based. je0 is the 10th constructor argument and je22 the
            // 32nd, so the nth numbered value a caller holds, counting from 1, goes into Je(n-1);
            // for example, the fifth goes into Je4.
            this.Je0 = je0;
            this.Je1 = je1;
            this.Je2 = je2;
            this.Je3 = je3;
            this.Je4 = je4;
            this.Je5 = je5;
            this.Je6 = je6;
            this.Je7 = je7;
            this.Je8 = je8;
            this.Je9 = je9;
            this.Je10 = je10;
            this.Je11 = je11;
            this.Je12 = je12;
            this.Je13 = je13;
            this.Je14 = je14;
            this.Je15 = je15;
            this.Je16 = je16;
            this.Je17 = je17;
            this.Je18 = je18;
            this.Je19 = je19;
            this.Je20 = je20;
            this.Je21 = je21;
            this.Je22 = je22;
            // Code is the last of the 33 arguments and comes directly after je22.
            this.Code = code;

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
        /// <summary>
        /// Je is a separate value from the numbered slots Je0 to Je22; setting it changes none of
        /// them.
        /// </summary>
        private string je;

        public string Je
        {
            get { return je; }
            set { je = value; }
        }
        private string zgj;

        public string Zgj
        {
            get { return zgj; }
            set { zgj = value; }
        }
        private string aqf;

        public string Aqf
        {
            get { return aqf; }
            set { aqf = value; }
        }
        private string gf;

        public string Gf
        {
            get { return gf; }
            set { gf = value; }
        }
        private string sj;

        public string Sj
        {
            get { return sj; }
            set { sj = value; }
        }
        private string bz;

        public string Bz
        {
            get { return bz; }
            set { bz = value; }
        }
        /// <summary>
        /// Lx, like every other value here, is free text; nothing restricts it to a fixed set of
        /// values.
        /// </summary>
        private string lx;

        public string Lx
        {
            get { return lx; }
            set { lx = value; }
        }

        /// <summary>
        /// Each numbered slot has its own field and property, with no array or indexer. Code that
        /// walks the slots must name each of the 23 properties, or look them up by the names Je0 to
        /// Je22.
        /// </summary>
        private string je0;

        public string Je0
        {
            get { return je0; }
            set { je0 = value; }
        }

        private string je1;

        public string Je1
        {
            get { return je1; }
            set { je1 = value; }
        }

        private string je2;

        public string Je2
        {
            get { return je2; }
            set { je2 = value; }
        }

        private string je3;

        public string Je3
        {
            get { return je3; }
            set { je3 = value; }
        }

        private string je4;

        public string Je4
        {
            get { return je4; }
            set { je4 = value; }
        }

        private string je5;

        public string Je5
        {
            get { return je5; }
            set { je5 = value; }
        }

        private string je6;

        public string Je6
        {
            get { return je6; }
            set { je6 = value; }
        }

        private string je7;

        public string Je7
        {
            get { return je7; }
            set { je7 = value; }
        }

        private string je8;

        public string Je8
        {
            get { return je8; }
            set { je8 = value; }
        }

        private string je9;

        public string Je9
        {
            get { return je9; }
            set { je9 = value; }
        }

        /// <summary>
        /// Property names sort as text, so an alphabetical listing puts Je10 before Je2. When
        /// mapping slots, rely on the numeric suffix, not on listing order.
        /// </summary>
        private string je10;

        public string Je10
        {
            get { return je10; }
            set { je10 = value; }
        }

        private string je11;

        public string Je11
        {
            get { return je11; }
            set { je11 = value; }
        }

        private string je12;

        public string Je12
        {
            get { return je12; }
            set { je12 = value; }
        }

        private string je13;

        public string Je13
        {
            get { return je13; }
            set { je13 = value; }
        }

        private string je14;

        public string Je14
        {
            get { return je14; }
            set { je14 = value; }
        }

        private string je15;

        public string Je15
        {
            get { return je15; }
            set { je15 = value; }
        }

        private string je16;

        public string Je16
        {
            get { return je16; }
            set { je16 = value; }
        }

        private string je17;

        public string Je17
        {
            get { return je17; }
            set { je17 = value; }
        }

        private string je18;

        public string Je18
        {
            get { return je18; }
            set { je18 = value; }
        }

        private string je19;

        public string Je19
        {
            get { return je19; }
            set { je19 = value; }
        }

        private string je20;

        public string Je20
        {
            get { return je20; }
            set { je20 = value; }
        }

        private string je21;

        public string Je21
        {
            get { return je21; }
            set { je21 = value; }
        }

        /// <summary>
        /// Je22 is the highest slot. A 24th numbered value needs a new parameter, field and
        /// property before it can be stored.
        /// </summary>
        private string je22;

        public string Je22
        {
            get { return je22; }
            set { je22 = value; }
        }

        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }
    }
}
