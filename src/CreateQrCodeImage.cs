/*
 * Two plain property bags: CreateQrCodeImage carries an int code and a nested data object that
 * holds the qrCodeUrl and uuid strings.
 */
namespace tenderFileEdit {
    public class CreateQrCodeImageData {
        /** 二维码生成Url */
        public string qrCodeUrl { get; set; }
        /** 二维码上传后的Id */
        public string uuid { get; set; }
    }

    public class CreateQrCodeImage {
        /** 响应数据 */
        public CreateQrCodeImageData data { get; set; }

        /** 响应码 */
        public int code { get; set; }
    }
}
