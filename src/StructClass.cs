/*
 * Two value types carry viewer settings: ViewerCameraInfo pairs a camera number with its cameraMac
 * string, and ViewerConfig bundles display, sequence and custom-layout settings, all held as
 * strings, with a list of those pairs.
 */
using System.Collections.Generic;


namespace NetworkMoniteringnitRenvivel
{
    public struct ViewerCameraInfo
    {
        public string cameraNo;
        public string cameraMac;
                
        /// <summary>
        /// Both fields take the arguments as given, null included.
        /// </summary>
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
        /// Because ViewerConfig is a struct, every copy holds the same list reference, so cameras
        /// added through one copy appear in all copies.
        /// </summary>
        public List<ViewerCameraInfo> viewerCameraInfo;

        public ViewerConfig(string viewShowInfo, string viewSeqTime, string viewerFitting, string splitLineShow, string startViewer, string viewSplit, string startViewerSeq, 
            string customLayoutUse, string customLayoutVSplit, string customLayoutHSplit, List<ViewerCameraInfo> viewerCameraInfo)
        {
            this.viewShowInfo = viewShowInfo;
            this.viewSeqTime = viewSeqTime;
            this.viewerFitting = viewerFitting;
            this.splitLineShow = splitLineShow;
            this.startViewer = startViewer;
            this.viewSplit = viewSplit;
            // The parameter startViewerSeq fills the field startViewSeq.
            this.startViewSeq = startViewerSeq;
            this.customLayoutUse = customLayoutUse;
            this.customLayoutVSplit = customLayoutVSplit;
            this.customLayoutHSplit = customLayoutHSplit;
            // The caller's list reference is stored, not duplicated, so later changes to that list
            // show here.
            this.viewerCameraInfo = viewerCameraInfo; 
        }
    }
}
