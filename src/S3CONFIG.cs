/*
 * Plain value holders for viewer settings: ViewerConfig keeps each display option as a string plus
 * a list of camera entries, each pairing a camera number with a MAC string, and
 * BackgroundColorConfig wraps a single color string. No parsing or checking happens here, and
 * every constructor only copies its arguments into fields.
 */
using System.Collections.Generic;
using Microsoft.Win32;
using System.Security.Cryptography;

namespace NetworkMoniteringnitGardevo
{
    public struct ViewerCameraInfo
    {
        public string cameraNo;
        public string cameraMac;

        public ViewerCameraInfo(string cameraNo, string cameraMac)
        {
            this.cameraNo = cameraNo;
            this.cameraMac = cameraMac;
        }
    }

    public struct ViewerConfig
    {
        public string viewShowInfo;
        public string viewSeqTime;
        public string viewerFitting;
        public string splitLineShow;
        public string startViewer;
        public string viewSplit;
        public string startViewSeq;
        public string customLayoutUse;
        public string customLayoutVSplit;
        public string customLayoutHSplit;
        /// <summary>
        /// Because these are structs, copying a ViewerConfig copies only the list reference, so
        /// both copies share and see changes to one camera list, which may be null if the
        /// constructor received null.
        /// </summary>
        public List<ViewerCameraInfo> viewerCameraInfo;

        public ViewerConfig(
            string viewShowInfo,
            string viewSeqTime,
            string viewerFitting,
            string splitLineShow,
            string startViewer,
            string viewSplit,
            string startViewerSeq,
            string customLayoutUse,
            string customLayoutVSplit,
            string customLayoutHSplit,
            List<ViewerCameraInfo> viewerCameraInfo
            )
        {
            this.viewShowInfo = viewShowInfo;
            this.viewSeqTime = viewSeqTime;
            this.viewerFitting = viewerFitting;
            this.splitLineShow = splitLineShow;
            this.startViewer = startViewer;
            this.viewSplit = viewSplit;
            // The startViewerSeq argument is stored in the startViewSeq field.
            this.startViewSeq = startViewerSeq;
            this.customLayoutUse = customLayoutUse;
            this.customLayoutVSplit = customLayoutVSplit;
            this.customLayoutHSplit = customLayoutHSplit;
            this.viewerCameraInfo = viewerCameraInfo;
        }
    }

    public struct BackgroundColorConfig
    {
        public string color;

        public BackgroundColorConfig(string color)
        {
            this.color = color;
        }
    }
}
