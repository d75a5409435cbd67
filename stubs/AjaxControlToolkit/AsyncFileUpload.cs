// Stand-in for the AjaxControlToolkit control AsyncFileUpload, written for this project.
// No asynchronous upload: it renders a plain <input type="file"> and the file travels with the
// ordinary (full) postback of the form, which it switches to multipart/form-data.
// UploadedComplete (or UploadedFileError) is raised with the changed-data events of that postback,
// so before any button click handler, and HasFile/PostedFile answer for the rest of that request.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class AsyncFileUpload : WebControl, IPostBackDataHandler
    {
        public AsyncFileUpload() : base(HtmlTextWriterTag.Input)
        {
        }

        public event EventHandler<AsyncFileUploadEventArgs> UploadedComplete;
        public event EventHandler<AsyncFileUploadEventArgs> UploadedFileError;

        // Accepted from markup; the file only lives for the postback that carries it.
        public bool PersistFile { get; set; }
        public string UploaderStyle { get; set; }
        public int ThrottleCost { get; set; }
        public System.Drawing.Color CompleteBackColor { get; set; }
        public System.Drawing.Color ErrorBackColor { get; set; }
        public System.Drawing.Color UploadingBackColor { get; set; }
        public string OnClientUploadComplete { get; set; }
        public string OnClientUploadError { get; set; }
        public string OnClientUploadStarted { get; set; }

        public HttpPostedFile PostedFile
        {
            get { return Page == null ? null : Page.Request.Files[UniqueID]; }
        }

        public bool HasFile
        {
            get { return PostedFile != null && PostedFile.ContentLength > 0; }
        }

        // The browser may send a full client path; only the last segment is the name.
        public string FileName
        {
            get
            {
                if (PostedFile == null) return string.Empty;
                string name = PostedFile.FileName ?? string.Empty;
                return name.Substring(name.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            }
        }

        public string ContentType
        {
            get { return PostedFile == null ? string.Empty : PostedFile.ContentType; }
        }

        public Stream FileContent
        {
            get { return PostedFile == null ? Stream.Null : PostedFile.InputStream; }
        }

        public byte[] FileBytes
        {
            get
            {
                if (PostedFile == null) return new byte[0];
                Stream s = PostedFile.InputStream;
                s.Position = 0;
                byte[] bytes = new byte[s.Length];
                int read = 0, n;
                while (read < bytes.Length && (n = s.Read(bytes, read, bytes.Length - read)) > 0)
                    read += n;
                s.Position = 0;
                return bytes;
            }
        }

        public void SaveAs(string fileName)
        {
            if (PostedFile == null) throw new HttpException("AsyncFileUpload: no file was posted.");
            PostedFile.InputStream.Position = 0;
            PostedFile.SaveAs(fileName);
            PostedFile.InputStream.Position = 0;
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "file");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            base.AddAttributesToRender(writer);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page == null) return;
            // The file input has no entry in Request.Form, so ask to be called on the next postback.
            Page.RegisterRequiresPostBack(this);
            if (Page.Form != null)
                Page.Form.Enctype = "multipart/form-data";
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            HttpPostedFile file = PostedFile;
            return file != null && file.FileName.Length > 0;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
            HttpPostedFile file = PostedFile;
            if (HasFile)
            {
                if (UploadedComplete != null)
                    UploadedComplete(this, new AsyncFileUploadEventArgs(AsyncFileUploadState.Success, "Success",
                        FileName, file.ContentLength.ToString(), file.ContentType));
            }
            else if (UploadedFileError != null)
            {
                UploadedFileError(this, new AsyncFileUploadEventArgs(AsyncFileUploadState.Failed, "The file is empty.",
                    FileName, "0", file == null ? string.Empty : file.ContentType));
            }
        }
    }
}
