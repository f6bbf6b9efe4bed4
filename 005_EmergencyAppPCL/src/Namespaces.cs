// The app imports these namespaces; a namespace reaches another assembly only through a type in it.
namespace EmergencyApp.PCL.Services.Network
{
    internal static class NamespaceMarker { }
}

namespace EmergencyApp.PCL.MessageService
{
    internal static class NamespaceMarker { }
}
