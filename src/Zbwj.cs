/*
 * Describes one tender-file attachment as seven string properties, each a private field with an
 * unchecked get and set.
 */
namespace tenderFileEdit
{
    /// <summary>
    /// 招标文件（附件）信息
    /// </summary>
    class Zbwj
    {
        public Zbwj(string id, string sectionId, string fileType, string fileName, string fileSize, string fileMd5, string filePath, string companyCode, string companyName, string dataSystemdate, string signState, string fileName0, string fileHz)
        {
            // Of the thirteen constructor arguments, id, fileType, fileName, fileMd5, filePath,
            // fileName0 and fileHz are assigned through the matching setters. Values go in as
            // given, null included, and can be changed later.
            this.Id = id;
            this.FileType = fileType;
            this.FileName = fileName;
            this.FileMd5 = fileMd5;
            this.FilePath = filePath;
            this.FileName0 = fileName0;
            this.FileHz = fileHz;
        }
        private string id;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        private string fileType;

        public string FileType
        {
            get { return fileType; }
            set { fileType = value; }
        }
        private string fileName;

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
        private string fileMd5;

        public string FileMd5
        {
            get { return fileMd5; }
            set { fileMd5 = value; }
        }
        private string filePath;

        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }
        private string fileName0;

        public string FileName0
        {
            get { return fileName0; }
            set { fileName0 = value; }
        }
        private string fileHz;

        public string FileHz
        {
            get { return fileHz; }
            set { fileHz = value; }
        }
    }
}
