/*
 * Holds a flat set of forty-three string properties whose names cover project, bidder, agency,
 * section and evaluation-method details. There is no constructor, so an instance starts with every
 * field null and is filled through the setters, for example with an object initializer. Each
 * property stores and returns its value without checks or conversion, so the object carries text
 * exactly as it was supplied.
 */
using System;

namespace tenderFileEdit
{
    /// <summary>
    /// 项目相关信息类
    /// </summary>
    public class Xmxx
    {
        /// <summary>
        /// Fields are declared with System.String, the same type as the string keyword used by the
        /// properties.
        /// </summary>
        private String id;
        private String userId;
        private String bidderId;
        private String bidder;
        private String bidderContactor;
        private String bidderMobile;
        private String biddingAgencyId;
        private String biddingAgency;
        private String examineName;
        private String projectId;
        private String projectName;
        private String bidProjectId;
        private String bidProjectName;
        /// <summary>
        /// SectionId matches a field of the same name in Tbwjzc; any link between them is made by
        /// callers, not by these classes.
        /// </summary>
        private String sectionId;
        private String sectionName;
        private String sectionNo;
        private String customSectionNo;
        private String projectType;
        private String projectTypeCode;
        private String address;
        private String projectTime;
        private String quality;
        private String scale;
        private String status;
        private String editTime;
        private String evalMethodId;
        private String evalMethodName;
        private String evalMethodNo;
        /// <summary>
        /// CompanyCode, CompanyName, EmployeeCode and OperatorCode repeat fields found in Tbwjzc,
        /// and nothing copies them between the two classes.
        /// </summary>
        private String companyCode;
        private String companyName;
        private String employeeCode;
        private String operatorCode;
        /// <summary>
        /// DataSystemdate, DataTimestamp and EditTime are stored as strings. Sorting them as text
        /// gives the right order only when every value uses the same fixed-width,
        /// most-significant-first format.
        /// </summary>
        private String dataSystemdate;
        private String dataTimestamp;
        private String projectNo;
        private String bidProjectNo;
        private String bidderLagalPerson;
        private String constrator;
        /// <summary>
        /// Duration and ProjectTime are free text as well; no unit or format is enforced.
        /// </summary>
        private String duration;
        /// <summary>
        /// BudgetPrice and PriceCap are text, not numbers, so comparing them needs parsing by the
        /// caller. The culture used for parsing decides how separators such as commas are read.
        /// </summary>
        private String budgetPrice;
        private String priceCap;
        private String tenderLetter;
        private String reviewType;

        /// <summary>
        /// Every property is a plain pass-through to its field, so reading one that was never set
        /// returns null; callers that use the value as text should check for that first.
        /// </summary>
        public string Id { get => id; set => id = value; }
        public string UserId { get => userId; set => userId = value; }
        public string BidderId { get => bidderId; set => bidderId = value; }
        public string Bidder { get => bidder; set => bidder = value; }
        public string BidderContactor { get => bidderContactor; set => bidderContactor = value; }
        public string BidderMobile { get => bidderMobile; set => bidderMobile = value; }
        public string BiddingAgencyId { get => biddingAgencyId; set => biddingAgencyId = value; }
        public string BiddingAgency { get => biddingAgency; set => biddingAgency = value; }
        public string ExamineName { get => examineName; set => examineName = value; }
        public string ProjectId { get => projectId; set => projectId = value; }
        public string ProjectName { get => projectName; set => projectName = value; }
        public string BidProjectId { get => bidProjectId; set => bidProjectId = value; }
        public string BidProjectName { get => bidProjectName; set => bidProjectName = value; }
        public string SectionId { get => sectionId; set => sectionId = value; }
        public string SectionName { get => sectionName; set => sectionName = value; }
        public string SectionNo { get => sectionNo; set => sectionNo = value; }
        public string CustomSectionNo { get => customSectionNo; set => customSectionNo = value; }
        public string ProjectType { get => projectType; set => projectType = value; }
        public string ProjectTypeCode { get => projectTypeCode; set => projectTypeCode = value; }
        public string Address { get => address; set => address = value; }
        public string ProjectTime { get => projectTime; set => projectTime = value; }
        public string Quality { get => quality; set => quality = value; }
        public string Scale { get => scale; set => scale = value; }
        public string Status { get => status; set => status = value; }
        public string EditTime { get => editTime; set => editTime = value; }
        public string EvalMethodId { get => evalMethodId; set => evalMethodId = value; }
        public string EvalMethodName { get => evalMethodName; set => evalMethodName = value; }
        public string EvalMethodNo { get => evalMethodNo; set => evalMethodNo = value; }
        public string CompanyCode { get => companyCode; set => companyCode = value; }
        public string CompanyName { get => companyName; set => companyName = value; }
        public string EmployeeCode { get => employeeCode; set => employeeCode = value; }
        public string OperatorCode { get => operatorCode; set => operatorCode = value; }
        public string DataSystemdate { get => dataSystemdate; set => dataSystemdate = value; }
        public string DataTimestamp { get => dataTimestamp; set => dataTimestamp = value; }
        public string ProjectNo { get => projectNo; set => projectNo = value; }
        public string BidProjectNo { get => bidProjectNo; set => bidProjectNo = value; }
        public string BidderLagalPerson { get => bidderLagalPerson; set => bidderLagalPerson = value; }
        public string Constrator { get => constrator; set => constrator = value; }
        public string Duration { get => duration; set => duration = value; }
        public string BudgetPrice { get => budgetPrice; set => budgetPrice = value; }
        public string PriceCap { get => priceCap; set => priceCap = value; }
        public string TenderLetter { get => tenderLetter; set => tenderLetter = value; }
        /// <summary>
        /// ReviewType and TenderLetter close the list. Adding a field means adding both the private
        /// field and its property, since there is no constructor to update.
        /// </summary>
        public string ReviewType { get => reviewType; set => reviewType = value; }
    }
}
