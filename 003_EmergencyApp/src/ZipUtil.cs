using System;

namespace EmergencyApp
{
    // SKELETON: issue 8 fills this in.
    public static class ZipUtil
    {
        public static bool unzip(string zipFilePath, string destinationFilePath)
        {
            throw new NotImplementedException();
        }
    }
}
