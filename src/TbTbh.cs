/*
 * Holds three string values, copied by the constructor into read-write properties without parsing
 * or validation.
 */
namespace tenderFileEdit
{
    public class TbTbh
    {
        public TbTbh(string code, string inputValue, string remark)
        {
            this.Code = code;
            this.InputValue = inputValue;
            this.Remark = remark;
        }
        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        /// <summary>
        /// InputValue keeps whatever text is supplied, including null or empty, and is not
        /// converted to any other type.
        /// </summary>
        private string inputValue;

        public string InputValue
        {
            get { return inputValue; }
            set { inputValue = value; }
        }
        private string remark;

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
    }
}
