/*
 * Holds six string values, assigned in constructor order to read-write properties with no parsing
 * or checking.
 */
namespace tenderFileEdit
{
    public class TbCgqd
    {
        /// <summary>
        /// The parameters are positional strings, so swapping orderNum and lineNum, for instance,
        /// compiles and silently stores each value in the other's property.
        /// </summary>
        public TbCgqd(string name, string code, string inputValue, string orderNum, string lineNum, string tenderModifyCode)
        {
            this.Name = name;
            this.Code = code;
            this.InputValue = inputValue;
            this.OrderNum = orderNum;
            this.LineNum = lineNum;
            this.TenderModifyCode = tenderModifyCode;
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
        private string inputValue;

        public string InputValue
        {
            get { return inputValue; }
            set { inputValue = value; }
        }
        /// <summary>
        /// OrderNum and LineNum are text, so string ordering places "10" ahead of "9"; parse them
        /// when numeric order is needed.
        /// </summary>
        private string orderNum;

        public string OrderNum
        {
            get { return orderNum; }
            set { orderNum = value; }
        }
        private string lineNum;

        public string LineNum
        {
            get { return lineNum; }
            set { lineNum = value; }
        }
        /// <summary>
        /// TenderModifyCode is stored as given, with no check against a fixed set of values.
        /// </summary>
        private string tenderModifyCode;

        public string TenderModifyCode
        {
            get { return tenderModifyCode; }
            set { tenderModifyCode = value; }
        }
    }
}
