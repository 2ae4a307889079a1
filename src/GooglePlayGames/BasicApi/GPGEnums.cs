namespace GooglePlayGames.BasicApi {
    /// <summary>
    /// Video capture mode.
    /// </summary>
    public enum VideoCaptureMode {
        /// <summary>
        /// Unknown state
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// Capture video to a file.
        /// </summary>
        File = 0,

        /// <summary>
        /// Stream video to Youtube
        /// </summary>
        Stream = 1,
    }

    /// <summary>
    /// Video capture overlay state.
    /// </summary>
    public enum VideoCaptureOverlayState {
        /// <summary>
        /// Unknown state.
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// The video capture overlay is shown.
        /// </summary>
        Shown = 1,

        /// <summary>
        /// Video recording has started.
        /// </summary>
        Started = 2,

        /// <summary>
        /// Video recording has stopped.
        /// </summary>
        Stopped = 3,

        /// <summary>
        /// Overlay is dismissed.
        /// </summary>
        Dismissed = 4,
    }

    /// <summary>
    /// Video quality level.
    /// </summary>
    public enum VideoQualityLevel {
        /// <summary>
        /// Unknown quality level.
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// SD broadcast stream.
        /// </summary>
        SD = 0,

        /// <summary>
        /// HD broadcast stream.
        /// </summary>
        HD = 1,

        /// <summary>
        /// XHD broadcast stream.
        /// </summary>
        XHD = 2,

        /// <summary>
        /// FullHD broadcast stream.
        /// </summary>
        FullHD = 3,
    }
}
