// Stand-in for PCLCrypto's Resource class: the ids the app's Resource.UpdateIdValues copies into it.
namespace PCLCrypto
{
    public partial class Resource
    {
        public partial class String
        {
            public static int ApplicationName, Hello;
        }
    }
}
