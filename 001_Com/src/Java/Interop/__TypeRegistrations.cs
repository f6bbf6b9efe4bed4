/*
 * Gives the type manager empty lists of Java package names and type converters. Lookup resolves a
 * Java type name through the given mappings to a C# Type, or returns null.
 */
#pragma warning disable 1591

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
					global::Java.Interop.TypeManager.RegisterPackages (
					new string[]  {
					},
					new global::System.Converter<string, global::System.Type> [] {
					});
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			string type = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;
			return global::System.Type.GetType (type);
		}
	}
}
