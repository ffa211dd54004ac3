namespace Braterel.Media.Native
{
    public class NativeMediaConfig : MediaConfig
    {
        public NativeAudioOptions AudioOptions
        {
            get { return mOptions; }
            set { mOptions = value; }
        }

        private NativeAudioOptions mOptions = new NativeAudioOptions();

        public NativeMediaConfig() :base()
        {

        }

        protected NativeMediaConfig(NativeMediaConfig config) : base(config)
        {            
            // The options are cloned so that changing them on the copy leaves the original
            // untouched. Null options stay null.
            mOptions = config.mOptions == null ? null : config.mOptions.DeepClone();          
        }

        public override MediaConfig DeepClone()
        {
            // Returns the native type, so a clone keeps its audio options.
            return new NativeMediaConfig(this);
        }
    }
}
