// Stand-in for Java.Interop.TypeManager (Java-to-managed type mappings) and JavaTypeParametersAttribute.
using System;
using System.Linq;

namespace Java.Interop
{
    public static class TypeManager
    {
        /// <summary>
        /// Empty in this stub: the packages and lookups are dropped, unlike Mono.Android, which
        /// registers them.
        /// </summary>
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups) { }

        // Mappings are "java/type:Managed.Type, Assembly".
        public static string LookupTypeMapping(string[] mappings, string javaType)
            => mappings.FirstOrDefault(m => m.StartsWith(javaType + ":"))?.Substring(javaType.Length + 1);
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters) { TypeParameters = typeParameters; }
        public string[] TypeParameters { get; }
    }
}
