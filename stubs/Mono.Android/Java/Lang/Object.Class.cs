// Stand-in for Java.Lang.Object (continued): the runtime class of an object.
namespace Java.Lang
{
    public partial class Object
    {
        public Class Class => Class.FromType(GetType());
    }
}

namespace Java.Lang
{
    public sealed partial class Class
    {
        public string SimpleName => Type.Name;
    }
}
