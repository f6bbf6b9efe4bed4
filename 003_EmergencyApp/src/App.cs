namespace EmergencyApp
{
    public static class App
    {
        /// <summary>
        /// The folder profile pictures are taken into.
        /// </summary>
        public static Java.IO.File dir { get; set; }
    }
}
