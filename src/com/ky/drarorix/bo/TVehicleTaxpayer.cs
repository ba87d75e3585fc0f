/*
 * A plain holder for a taxpayer's code, name, phone and old code, which Form1 gets from the DAO.
 */
namespace com.ky.drarorix.bo
{
    class TVehicleTaxpayer
    {
        // 纳税人识别号
        private string payerCode;
        // 纳税人名称
        private string payerName;
        // 联系电话
        private string contactTel;
        // 旧纳税编码
        private string payerCodeOld;

        public TVehicleTaxpayer()
        {
        }

        /// <summary>
        /// The arguments come name first and code second, so callers passing the code first would
        /// swap the two values.
        /// </summary>
        public TVehicleTaxpayer(string payerName, string payerCode, string contactTel, string payerCodeOld)
        {
            this.payerName = payerName;
            this.payerCode = payerCode;
            this.contactTel = contactTel;
            this.payerCodeOld = payerCodeOld;
        }

        public string PayerCode { get => payerCode; set => payerCode = value; }
        public string PayerName { get => payerName; set => payerName = value; }
        public string ContactTel { get => contactTel; set => contactTel = value; }
        public string PayerCodeOld { get => payerCodeOld; set => payerCodeOld = value; }
    }
}
