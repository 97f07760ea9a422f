/*
 * Wraps one file to send to the server as a task attachment, built from an Outlook attachment or
 * from a path on disk. For an Outlook attachment, SaveFile writes a temp copy and sets filePath.
 * UploadFile then posts the file and keeps the returned identifier, and GetWebData puts name,
 * identifier and size into the request.
 */
using BririRio.Services;
using Microsoft.Office.Interop.Outlook;
using System;
using System.IO;

namespace BririRio.Models
{
    public class AttachmentModel
    {
        /// <summary>
        /// Set only by the Outlook constructor; when it is not null, the file is saved to temp
        /// before upload and can be deleted afterwards.
        /// </summary>
        private Attachment _attachment;

        /// <summary>
        /// Формат строки типа : C:\Temp\Test.xls
        /// </summary>
        public string filePath { get; set; }
        /// <summary>
        /// Формат строки типа : Test.xls
        /// </summary>
        public string fileName { get; set; }
        /// <summary>
        /// Формат строки типа : 46f80969-e1ac-476b-ae0a-c011b3b8db98
        /// </summary>
        public string fileGuid { get; set; }
        /// <summary>
        /// Размер в байтах
        /// </summary>
        public long fileSize { get; set; }

        public AttachmentModel()
        {

        }

        public AttachmentModel(Attachment attachment)
        {
            this.fileName = attachment.FileName;
            this.fileSize = attachment.Size;
            this._attachment = attachment;
        }

        public AttachmentModel(string filePath)
        {
            this.filePath = filePath;
            this.fileName = Path.GetFileName(filePath);
            // FileInfo.Length throws if the path does not exist, so the path must name an existing
            // file.
            FileInfo fileInfo = new FileInfo(filePath);
            this.fileSize = fileInfo.Length;
        }

        /// <summary>
        /// Order matters: the attachment must be written to disk before upload, since the upload
        /// reads from filePath. A model built from a path is uploaded from that path.
        /// </summary>
        public bool UploadFile(Services.Settings settings, ResponseAuth authData)
        {
            if (_attachment != null && !SaveFile())
                return false;

            fileGuid = FileUploadService.UploadFile(settings, authData, filePath);
            if (string.IsNullOrEmpty(fileGuid))
                return false;

            // Every double quote in the reply is stripped before the value is kept as the file
            // identifier.
            fileGuid = fileGuid.Replace("\"", string.Empty);
            return true;
        }

        public bool SaveFile()
        {
            var result = false;
            if (_attachment != null)
            {
                // The temp path already ends with a separator, so only the name is appended; two
                // attachments with the same name map to the same file.
                filePath = $"{Path.GetTempPath()}{fileName}";
                try
                {
                    if (File.Exists(filePath))
                        File.Delete(filePath);
                    _attachment.SaveAsFile(filePath);
                    result = true;
                }
                catch
                {

                }
                
            }
            return result;
        }

        public void DeleteFile()
        {
            // Only temp copies made from an Outlook attachment are deleted, and errors during
            // deletion are ignored.
            if (_attachment != null && !string.IsNullOrEmpty(filePath))
            {
                try
                {
                    File.Delete(filePath);
                }
                catch
                {
                }
            }
        }

        public WebData GetWebData()
        {
            var data = new WebData();
            // A fixed type identifier is sent with each attachment entry; fileGuid is set only by
            // UploadFile, so before that the Uid entry has no value.
            data.AddItem("TypeUid", "d4553858-96c6-4ed5-87dd-7a0429bf5cf3");
            data.AddItem("Name", this.fileName);
            var attachmentItem = data.AddItem("File", null);

            attachmentItem.Data = new WebData();
            attachmentItem.Data.AddItem("Uid", this.fileGuid);
            attachmentItem.Data.AddItem("Name", this.fileName);
            attachmentItem.Data.AddItem("FileSize", this.fileSize.ToString());
            return data;
        }

        public override string ToString()
        {
            return fileName;
        }
    }
}
