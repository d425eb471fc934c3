/*
 * Holds one record of 24 string values, each passed positionally to the constructor and stored
 * unchanged in a matching read-write property. No value is parsed, trimmed or validated, so null,
 * empty or non-numeric text in fields such as OrderNum or DataTimestamp is kept exactly as given.
 * Objects stay mutable after construction, and any setter can overwrite one value without touching
 * the others.
 */
namespace tenderFileEdit
{
    class Bdqdcs
    {
        /// <summary>
        /// All 24 parameters are strings, so two adjacent arguments passed in swapped order, for
        /// example paramType and paramTypeCode, compile and run without error and simply land in
        /// the wrong properties. Callers must follow this exact sequence. Each assignment goes
        /// through the property setter, which here only writes the backing field.
        /// </summary>
        public Bdqdcs(string id, string sectionId, string paramId, string name, string code, string paramType, string paramTypeCode, string tenderView, string tenderViewCode, string tenderModify, string tenderModifyCode, string bidderValid, string tenderValid, string summaryType, string summaryTypeCode, string annouceShow, string announceShowCode, string orderNum, string companyCode, string companyName, string employeeCode, string operatorCode, string dataSystemdate, string dataTimestamp)
        {
            this.Id = id;
            this.SectionId = sectionId;
            this.ParamId = paramId;
            this.Name = name;
            this.Code = code;
            this.ParamType = paramType;
            this.ParamTypeCode = paramTypeCode;
            this.TenderView = tenderView;
            this.TenderViewCode = tenderViewCode;
            this.TenderModify = tenderModify;
            this.TenderModifyCode = tenderModifyCode;
            this.BidderValid = bidderValid;
            this.TenderValid = tenderValid;
            this.SummaryType = summaryType;
            this.SummaryTypeCode = summaryTypeCode;
            this.AnnouceShow = annouceShow;
            this.AnnounceShowCode = announceShowCode;
            this.OrderNum = orderNum;
            this.CompanyCode = companyCode;
            this.CompanyName = companyName;
            this.EmployeeCode = employeeCode;
            this.OperatorCode = operatorCode;
            this.DataSystemdate = dataSystemdate;
            this.DataTimestamp = dataTimestamp;
        }

        /// <summary>
        /// Every backing field starts as null and stays null when the constructor receives null; no
        /// property substitutes a default value.
        /// </summary>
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
        private string paramId;

        public string ParamId
        {
            get { return paramId; }
            set { paramId = value; }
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
        /// ParamType and ParamTypeCode are separate fields, as are the other name and code pairs
        /// below. Setting one of a pair later never updates its partner, so keeping a pair
        /// consistent is up to the caller.
        /// </summary>
        private string paramType;

        public string ParamType
        {
            get { return paramType; }
            set { paramType = value; }
        }
        private string paramTypeCode;

        public string ParamTypeCode
        {
            get { return paramTypeCode; }
            set { paramTypeCode = value; }
        }
        private string tenderView;

        public string TenderView
        {
            get { return tenderView; }
            set { tenderView = value; }
        }
        private string tenderViewCode;

        public string TenderViewCode
        {
            get { return tenderViewCode; }
            set { tenderViewCode = value; }
        }
        private string tenderModify;

        public string TenderModify
        {
            get { return tenderModify; }
            set { tenderModify = value; }
        }
        private string tenderModifyCode;

        public string TenderModifyCode
        {
            get { return tenderModifyCode; }
            set { tenderModifyCode = value; }
        }
        /// <summary>
        /// BidderValid and TenderValid are strings rather than booleans, so any text, including
        /// null, is accepted and no true or false check is made here.
        /// </summary>
        private string bidderValid;

        public string BidderValid
        {
            get { return bidderValid; }
            set { bidderValid = value; }
        }
        private string tenderValid;

        public string TenderValid
        {
            get { return tenderValid; }
            set { tenderValid = value; }
        }
        private string summaryType;

        public string SummaryType
        {
            get { return summaryType; }
            set { summaryType = value; }
        }
        private string summaryTypeCode;

        public string SummaryTypeCode
        {
            get { return summaryTypeCode; }
            set { summaryTypeCode = value; }
        }
        /// <summary>
        /// AnnouceShow is set from the annouceShow parameter and AnnounceShowCode from
        /// announceShowCode; the two are stored independently of each other.
        /// </summary>
        private string annouceShow;

        public string AnnouceShow
        {
            get { return annouceShow; }
            set { annouceShow = value; }
        }
        private string announceShowCode;

        public string AnnounceShowCode
        {
            get { return announceShowCode; }
            set { announceShowCode = value; }
        }
        /// <summary>
        /// OrderNum is text, so ordering records with plain string comparison is lexical: "10"
        /// sorts before "9". Parse it first when numeric order is needed.
        /// </summary>
        private string orderNum;

        public string OrderNum
        {
            get { return orderNum; }
            set { orderNum = value; }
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
        private string operatorCode;

        public string OperatorCode
        {
            get { return operatorCode; }
            set { operatorCode = value; }
        }
        /// <summary>
        /// DataSystemdate and DataTimestamp hold raw strings with no format enforced. Comparing
        /// them as text matches chronological order only when both values use the same fixed-width
        /// format.
        /// </summary>
        private string dataSystemdate;

        public string DataSystemdate
        {
            get { return dataSystemdate; }
            set { dataSystemdate = value; }
        }
        private string dataTimestamp;

        public string DataTimestamp
        {
            get { return dataTimestamp; }
            set { dataTimestamp = value; }
        }
    }
}
