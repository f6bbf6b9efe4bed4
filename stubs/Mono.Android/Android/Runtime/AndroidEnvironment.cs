// Stand-in for Android.Runtime's AndroidEnvironment, ResourceIdManager and the binding attributes.
using System;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    public static class AndroidEnvironment
    {
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        // What the device calls for an exception nothing caught: true when a handler marked it handled.
        internal static bool RaiseThrowable(Exception e)
        {
            var args = new RaiseThrowableEventArgs(e);
            UnhandledExceptionRaiser?.Invoke(null, args);
            return args.Handled;
        }
    }

    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception e) { Exception = e; }
        public Exception Exception { get; }
        public bool Handled { get; set; }
    }

    public static class ResourceIdManager
    {
        static bool done;

        // Calls the app's Resource.UpdateIdValues() once, found through its [assembly: ResourceDesigner(…, IsApplication = true)].
        public static void UpdateIdValues()
        {
            if (done)
                return;
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                var designer = asm.GetCustomAttribute<ResourceDesignerAttribute>();
                if (designer == null || !designer.IsApplication)
                    continue;
                done = true;
                asm.GetType(designer.FullName)?.GetMethod("UpdateIdValues", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(null, null);
                return;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName) { FullName = fullName; }
        public string FullName { get; }
        public bool IsApplication { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }
}
