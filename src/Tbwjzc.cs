/*
 * Defines two plain records describing files, each with a constructor that copies its arguments
 * into properties. Tbwjzc is public and keeps one int, Num, among its string fields, while Wjzc is
 * internal and stores only strings. Wjzc's constructor is the only place in this file that changes
 * an incoming value: one exact value of tbwjmc is replaced before it is stored. Nothing else
 * validates the two classes or links them to each other.
 */
namespace tenderFileEdit
{
    public class Tbwjzc
    {
        private string id;
        private string sectionId;
        /// <summary>
        /// fileTbName is declared third but taken as the constructor's last parameter, so
        /// positional callers must pass it at the end.
        /// </summary>
        private string fileTbName;
        private string fileName;
        private string fileType;
        private string isSign;
        private string companyCode;
        private string companyName;
        private string employeeCode;
        private string operatorCode;
        private string dataSystemdate;
        private string dataTimestamp;
        /// <summary>
        /// Num is the only non-string field, so it always holds a number, while the other sixteen
        /// fields may be null.
        /// </summary>
        private int num;
        private string isDefault;
        /// <summary>
        /// FileMd5 and FileSize are strings copied as given; nothing here computes them from the
        /// file at FilePath or checks that they match it.
        /// </summary>
        private string fileMd5;
        private string fileSize;
        private string filePath;

        /// <summary>
        /// Assigns FileTbName right after FileName rather than in parameter order; since the
        /// setters only store values, the order has no effect.
        /// </summary>
        public Tbwjzc(string id, string sectionId, string fileName, string fileType, string isSign, string companyCode, string companyName, string employeeCode, string operatorCode, string dataSystemdate, string dataTimestamp, int num, string isDefault, string fileMd5, string fileSize, string filePath, string  fileTbName)
        {
            Id = id;
            SectionId = sectionId;
            FileName = fileName;
            FileTbName = fileTbName;
            FileType = fileType;
            IsSign = isSign;
            CompanyCode = companyCode;
            CompanyName = companyName;
            EmployeeCode = employeeCode;
            OperatorCode = operatorCode;
            DataSystemdate = dataSystemdate;
            DataTimestamp = dataTimestamp;
            Num = num;
            IsDefault = isDefault;
            FileMd5 = fileMd5;
            FileSize = fileSize;
            FilePath = filePath;
        }

        public string Id { get => id; set => id = value; }
        public string SectionId { get => sectionId; set => sectionId = value; }
        public string FileName { get => fileName; set => fileName = value; }
        public string FileTbName { get => fileTbName; set => fileTbName = value; }
        public string FileType { get => fileType; set => fileType = value; }
        public string IsSign { get => isSign; set => isSign = value; }
        public string CompanyCode { get => companyCode; set => companyCode = value; }
        public string CompanyName { get => companyName; set => companyName = value; }
        public string EmployeeCode { get => employeeCode; set => employeeCode = value; }
        public string OperatorCode { get => operatorCode; set => operatorCode = value; }
        public string DataSystemdate { get => dataSystemdate; set => dataSystemdate = value; }
        public string DataTimestamp { get => dataTimestamp; set => dataTimestamp = value; }
        public int Num { get => num; set => num = value; }
        public string IsDefault { get => isDefault; set => isDefault = value; }
        public string FileMd5 { get => fileMd5; set => fileMd5 = value; }
        public string FileSize { get => fileSize; set => fileSize = value; }
        public string FilePath { get => filePath; set => filePath = value; }
    }

    class Wjzc
    {
        private string id;
        private string lrsj;
        private string lrr;
        private string bzxmId;
        private string tbwjmc;
        private string tbwjdz;
        private string wjlx;
        private string qz;
        private string xz;
        private string pbzjdz;
        private string xh;
        private string bx;
        private string parentId;
        private string mrcz;
        /// <summary>
        /// The rename runs only here, before the value reaches the property, so assigning Tbwjmc
        /// later through its setter skips it.
        /// </summary>
        public Wjzc(string id, string lrsj, string lrr, string bzxmId, string tbwjmc, string tbwjdz, string wjlx, string qz, string xz, string pbzjdz, string xh, string bx, string parentId, string mrcz)
        {
            //tbwjmc转义
            if (tbwjmc == "投标信息")
            {
                // String == compares ordinally and exactly, so only that precise text is replaced.
                // A value with extra spaces or any other difference is stored unchanged, and null
                // passes through.
                tbwjmc = "投标函";
            }
            Id = id;
            Lrsj = lrsj;
            Lrr = lrr;
            BzxmId = bzxmId;
            Tbwjmc = tbwjmc;
            Tbwjdz = tbwjdz;
            Wjlx = wjlx;
            Qz = qz;
            Xz = xz;
            Pbzjdz = pbzjdz;
            Xh = xh;
            // ParentId is set before Bx, unlike the field order; the setters are independent, so
            // this order has no effect.
            ParentId = parentId;
            Bx = bx;
            Mrcz = mrcz;
        }

        public string Id { get => id; set => id = value; }
        public string Lrsj { get => lrsj; set => lrsj = value; }
        public string Lrr { get => lrr; set => lrr = value; }
        public string BzxmId { get => bzxmId; set => bzxmId = value; }
        public string Tbwjmc { get => tbwjmc; set => tbwjmc = value; }
        public string Tbwjdz { get => tbwjdz; set => tbwjdz = value; }
        public string Wjlx { get => wjlx; set => wjlx = value; }
        public string Qz { get => qz; set => qz = value; }
        public string Xz { get => xz; set => xz = value; }
        public string Pbzjdz { get => pbzjdz; set => pbzjdz = value; }
        public string Xh { get => xh; set => xh = value; }
        public string Bx { get => bx; set => bx = value; }
        public string Mrcz { get => mrcz; set => mrcz = value; }
        public string ParentId { get => parentId; set => parentId = value; }
    }
}
