/*
 * Holds one record of ten string values, assigned in constructor order to read-write properties
 * with no parsing or checking; any property can be changed later independently of the rest.
 */
namespace tenderFileEdit
{
    class Bdqdlb
    {
        /// <summary>
        /// All parameters are strings, so swapping two positional arguments such as name and code
        /// compiles silently. Pass them in this exact order. Null is stored as null.
        /// </summary>
        public Bdqdlb(string id, string sectionId, string name, string code, string inputValue, string lineNum, string companyCode, string companyName, string employeeCode, string dataSystemdate)
        {
            this.Id = id;
            this.SectionId = sectionId;
            this.Name = name;
            this.Code = code;
            this.InputValue = inputValue;
            this.LineNum = lineNum;
            this.CompanyCode = companyCode;
            this.CompanyName = companyName;
            this.EmployeeCode = employeeCode;
            this.DataSystemdate = dataSystemdate;
        }
        private string id;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        private string sectionId;

        public string SectionId
        {
            get { return sectionId; }
            set { sectionId = value; }
        }
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        /// <summary>
        /// InputValue keeps whatever text was supplied, including empty or null; no type conversion
        /// happens on read or write.
        /// </summary>
        private string inputValue;

        public string InputValue
        {
            get { return inputValue; }
            set { inputValue = value; }
        }
        /// <summary>
        /// LineNum is a string, so string ordering puts "10" before "2"; convert it before sorting
        /// or comparing numerically.
        /// </summary>
        private string lineNum;

        public string LineNum
        {
            get { return lineNum; }
            set { lineNum = value; }
        }
        private string companyCode;

        public string CompanyCode
        {
            get { return companyCode; }
            set { companyCode = value; }
        }
        private string companyName;

        public string CompanyName
        {
            get { return companyName; }
            set { companyName = value; }
        }
        private string employeeCode;

        public string EmployeeCode
        {
            get { return employeeCode; }
            set { employeeCode = value; }
        }
        /// <summary>
        /// DataSystemdate is stored as raw text with no date format enforced.
        /// </summary>
        private string dataSystemdate;

        public string DataSystemdate
        {
            get { return dataSystemdate; }
            set { dataSystemdate = value; }
        }
    }
}
