/*
 * Carries one project-flow review item as plain string properties. Each property is a private
 * field with an unchecked get and set, so null or any text is kept as given.
 */
namespace tenderFileEdit
{
    /// <summary>
    /// 编制项目流程评审内容；Value 为投标人填写的页码
    /// </summary>
    public class Bjxmlcps
    {
        public Bjxmlcps(string id, string sectionId, string evalItem, string evalContent, string orderNum, string companyCode, string companyName, string employeeCode, string dataSystemdate, string sectionflowId, string value)
        {
            // The constructor fills Id, EvalItem, EvalContent, OrderNum, SectionflowId and Value
            // from the matching arguments, through their setters.
            this.Id = id;
            this.EvalItem = evalItem;
            this.EvalContent = evalContent;
            this.OrderNum = orderNum;
            this.SectionflowId = sectionflowId;
            this.Value = value;
        }
        private string id;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        private string evalItem;

        public string EvalItem
        {
            get { return evalItem; }
            set { evalItem = value; }
        }
        private string evalContent;

        public string EvalContent
        {
            get { return evalContent; }
            set { evalContent = value; }
        }
        private string orderNum;

        public string OrderNum
        {
            get { return orderNum; }
            set { orderNum = value; }
        }
        private string sectionflowId;

        public string SectionflowId
        {
            get { return sectionflowId; }
            set { sectionflowId = value; }
        }
        private string value;

        public string Value
        {
            // A getter has no implicit value parameter, so value here means the field.
            get { return value; }
            // this. is required because, inside the setter, the implicit value parameter hides the
            // field of the same name.
            set { this.value = value; }
        }
    }
}
