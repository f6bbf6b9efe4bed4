namespace EmergencyApp
{
    public partial class LiveFeedsAdapter
    {
        /// <summary>
        /// The screen that shows the feed; the adapter raises no callbacks of its own.
        /// </summary>
        public interface ICallbackInterface
        {
        }
    }
}
