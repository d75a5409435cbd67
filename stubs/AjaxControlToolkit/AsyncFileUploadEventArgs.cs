// Stand-in for the AjaxControlToolkit types AsyncFileUploadEventArgs and AsyncFileUploadState,
// written for this project.
using System;

namespace AjaxControlToolkit
{
    public enum AsyncFileUploadState
    {
        Unknown,
        Success,
        Failed
    }

    public class AsyncFileUploadEventArgs : EventArgs
    {
        public AsyncFileUploadEventArgs(AsyncFileUploadState state, string statusMessage, string fileName, string fileSize, string contentType)
        {
            State = state;
            StatusMessage = statusMessage;
            FileName = fileName;
            FileSize = fileSize;
            ContentType = contentType;
        }

        public AsyncFileUploadState State { get; private set; }
        public string StatusMessage { get; private set; }
        public string FileName { get; private set; }
        public string FileSize { get; private set; }
        public string ContentType { get; private set; }
    }
}
