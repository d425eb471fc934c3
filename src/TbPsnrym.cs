/*
 * Holds three string values, set by the constructor and exposed as read-write properties.
 */
namespace tenderFileEdit
{
    class TbPsnrym
    {
        public TbPsnrym(string evalContentId, string pageNo, string remark)
        {
            // The constructor writes the fields directly. this. is required because the parameters
            // share the field names; without it, each parameter would be assigned to itself and
            // the fields would stay null.
            this.evalContentId = evalContentId;
            this.pageNo = pageNo;
            this.remark = remark;
        }

        private string evalContentId;

        public string EvalContentId
        {
            get { return evalContentId; }
            set { evalContentId = value; }
        }
        private string pageNo;

        public string PageNo
        {
            get { return pageNo; }
            set { pageNo = value; }
        }
        private string remark;

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
    }
}
