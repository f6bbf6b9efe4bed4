// Stand-in for the Play services namespaces the app imports without using a type from them.
namespace Android.Gms.Tasks { internal static class NamespaceMarker { } }
namespace Android.Gms.Location.Places { internal static class NamespaceMarker { } }
namespace Com.Google.Android.Gms.Maps.Model { internal static class NamespaceMarker { } }
