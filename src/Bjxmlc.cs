/*
 * Holds one record of 26 string values, taken positionally by the constructor and exposed as
 * read-write properties that simply wrap backing fields. Nothing is parsed or validated: the five
 * URL values are not checked as URIs, and Total and OrderNum are not checked as numbers. The class
 * is public, so code outside the assembly can build and modify instances.
 */
namespace tenderFileEdit
{
    public class Bjxmlc
    {
        /// <summary>
        /// With 26 string parameters in one list, a misplaced argument, for example evalType where
        /// evalTypeCode belongs, compiles and runs without error and only shows up as wrong data.
        /// Keep each caller's argument order identical to this signature; total comes last.
        /// </summary>
        public Bjxmlc(string id, string sectionId, string nodeId, string nodeName, string evalMethodNo, string tendererUrl, string biddingAgentUrl, string bidderUrl, string examineUrl, string supervisorUrl, string evalContent, string evalType, string evalTypeCode, string evalAuth, string evalAuthCode, string summaryType, string summaryTypeCode, string param, string orderNum, string companyCode, string companyName, string employeeCode, string operatorCode, string dataSystemdate, string dataTimestamp, string total)
        {
            this.Id = id;
            this.SectionId = sectionId;
            this.NodeId = nodeId;
            this.NodeName = nodeName;
            this.EvalMethodNo = evalMethodNo;
            this.TendererUrl = tendererUrl;
            this.BiddingAgentUrl = biddingAgentUrl;
            this.BidderUrl = bidderUrl;
            this.ExamineUrl = examineUrl;
            this.SupervisorUrl = supervisorUrl;
            this.EvalContent = evalContent;
            this.EvalType = evalType;
            this.EvalTypeCode = evalTypeCode;
            this.EvalAuth = evalAuth;
            this.EvalAuthCode = evalAuthCode;
            this.SummaryType = summaryType;
            this.SummaryTypeCode = summaryTypeCode;
            this.Param = param;
            this.OrderNum = orderNum;
            this.CompanyCode = companyCode;
            this.CompanyName = companyName;
            this.EmployeeCode = employeeCode;
            this.OperatorCode = operatorCode;
            this.DataSystemdate = dataSystemdate;
            this.DataTimestamp = dataTimestamp;
            this.Total = total;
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
        private string nodeId;

        public string NodeId
        {
            get { return nodeId; }
            set { nodeId = value; }
        }
        private string nodeName;

        public string NodeName
        {
            get { return nodeName; }
            set { nodeName = value; }
        }
        private string evalMethodNo;

        public string EvalMethodNo
        {
            get { return evalMethodNo; }
            set { evalMethodNo = value; }
        }
        /// <summary>
        /// Each URL value is an ordinary string. Null, empty or relative text is stored unchanged,
        /// so code that builds a request from it must check the value itself.
        /// </summary>
        private string tendererUrl;

        public string TendererUrl
        {
            get { return tendererUrl; }
            set { tendererUrl = value; }
        }
        private string biddingAgentUrl;

        public string BiddingAgentUrl
        {
            get { return biddingAgentUrl; }
            set { biddingAgentUrl = value; }
        }
        private string bidderUrl;

        public string BidderUrl
        {
            get { return bidderUrl; }
            set { bidderUrl = value; }
        }
        private string examineUrl;

        public string ExamineUrl
        {
            get { return examineUrl; }
            set { examineUrl = value; }
        }
        private string supervisorUrl;

        public string SupervisorUrl
        {
            get { return supervisorUrl; }
            set { supervisorUrl = value; }
        }
        /// <summary>
        /// EvalContent is held as given; no length limit or trimming is applied.
        /// </summary>
        private string evalContent;

        public string EvalContent
        {
            get { return evalContent; }
            set { evalContent = value; }
        }
        /// <summary>
        /// EvalType and EvalTypeCode, like EvalAuth and EvalAuthCode and SummaryType and
        /// SummaryTypeCode, are independent fields. Setting one never updates its partner, so
        /// keeping a pair consistent is up to the caller.
        /// </summary>
        private string evalType;

        public string EvalType
        {
            get { return evalType; }
            set { evalType = value; }
        }
        private string evalTypeCode;

        public string EvalTypeCode
        {
            get { return evalTypeCode; }
            set { evalTypeCode = value; }
        }
        private string evalAuth;

        public string EvalAuth
        {
            get { return evalAuth; }
            set { evalAuth = value; }
        }
        private string evalAuthCode;

        public string EvalAuthCode
        {
            get { return evalAuthCode; }
            set { evalAuthCode = value; }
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
        /// Param is kept as one opaque string, with no splitting or decoding here.
        /// </summary>
        private string param;

        public string Param
        {
            get { return param; }
            set { param = value; }
        }
        /// <summary>
        /// OrderNum is text, so sorting it with ordinary string comparison gives lexical order, for
        /// example "12" before "3".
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
        private string dataSystemdate;

        public string DataSystemdate
        {
            get { return dataSystemdate; }
            set { dataSystemdate = value; }
        }
        /// <summary>
        /// DataSystemdate and DataTimestamp are raw strings with no format enforced. Comparing them
        /// as text matches chronological order only when both use the same fixed-width format.
        /// </summary>
        private string dataTimestamp;

        public string DataTimestamp
        {
            get { return dataTimestamp; }
            set { dataTimestamp = value; }
        }
        /// <summary>
        /// Total is a string, so summing or comparing totals requires parsing first; non-numeric
        /// text makes decimal.Parse throw a FormatException.
        /// </summary>
        private string total;

        public string Total
        {
            get { return total; }
            set { total = value; }
        }
    }
}
