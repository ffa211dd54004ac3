namespace Braterel.Media
{
    /// <summary>
    /// Configuration of the local media (audio and video) of a call.
    /// </summary>
    public class MediaConfig
    {
        /// <summary>
        /// Should audio be transmitted?
        /// </summary>
        public bool Audio { get { return mAudio; } set { mAudio = value; } }
        private bool mAudio = true;

        /// <summary>
        /// Should video be transmitted?
        /// </summary>
        public bool Video { get { return mVideo; } set { mVideo = value; } }
        /// <summary>
        /// An unmodified MediaConfig, as used for the default configuration, asks for audio and
        /// video, ideal 320x240, in ABGR.
        /// </summary>
        private bool mVideo = true;

        /// <summary>
        /// An empty string triggers the default device. Use CallFactory.GetVideoDevices to retrieve all available devices.
        /// </summary>
        public string VideoDeviceName { get { return mVideoDeviceName; } set { mVideoDeviceName = value; } }
        /// <summary>
        /// Starts as null, not as an empty string.
        /// </summary>
        private string mVideoDeviceName;

        /// <summary>
        /// Minimum acceptable width
        /// </summary>
        public int MinWidth { get { return mMinWidth; } set { mMinWidth = value; } }
        /// <summary>
        /// The width and height limits all default to -1. Only the ideal size has a concrete
        /// default.
        /// </summary>
        private int mMinWidth = -1;

        /// <summary>
        /// Minimum acceptable height
        /// </summary>
        public int MinHeight { get { return mMinHeight; } set { mMinHeight = value; } }
        private int mMinHeight = -1;

        /// <summary>
        /// Maximum acceptable width
        /// </summary>
        public int MaxWidth { get { return mMaxWidth; } set { mMaxWidth = value; } }
        private int mMaxWidth = -1;

        /// <summary>
        /// Maximum acceptable height
        /// </summary>
        public int MaxHeight { get { return mMaxHeight; } set { mMaxHeight = value; } }
        private int mMaxHeight = -1;

        /// <summary>
        /// Try to get this resolution
        /// </summary>
        public int IdealWidth { get { return mIdeaWidth; } set { mIdeaWidth = value; } }
        private int mIdeaWidth = 320;

        /// <summary>
        /// Try to get this resolution
        /// </summary>
        public int IdealHeight { get { return mIdealHeight; } set { mIdealHeight = value; } }
        private int mIdealHeight = 240;

        /// <summary>
        /// The format in which the frames should be octets as raw byte[]. 
        /// Because the device might not be able to provide it, this is a maximum of formats that are acceptable.
        /// </summary>
        public FramePixelFormat Format { get { return mFormat; } set { mFormat = value; } }
        private FramePixelFormat mFormat = FramePixelFormat.ABGR;        

        /// <summary>
        /// All fields are value types or strings, so a member-wise copy is a complete copy.
        /// </summary>
        public MediaConfig()
        {
        }

        /// <summary>
        /// Copies all values of the given configuration.
        /// </summary>
        /// <param name="other"></param>
        protected MediaConfig(MediaConfig other)
        {
            // Protected so a subclass constructor can copy the base fields before adding its own.
            mAudio = other.mAudio;
            mVideo = other.mVideo;
            mVideoDeviceName = other.mVideoDeviceName;
            mMinWidth = other.mMinWidth;
            mMinHeight = other.mMinHeight;
            mMaxWidth = other.mMaxWidth;
            mMaxHeight = other.mMaxHeight;
            mIdeaWidth = other.mIdeaWidth;
            mIdealHeight = other.mIdealHeight;
            mFormat = other.mFormat;
        }

        /// <summary>
        /// Creates a copy of this configuration.
        /// </summary>
        /// <returns></returns>
        public virtual MediaConfig DeepClone()
        {
            // A subclass with extra fields must override this, or its clone loses them and its
            // type.
            return new MediaConfig(this);
        }
    }
}
