/*
 * Registers no Java package mappings, and resolves a Java type name to a managed Type through a
 * mapping table.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[]{}, new Converter<string, Type>[]{});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string typeName = TypeManager.LookupTypeMapping (mappings, javaType);
			// Unmapped names yield null.
			if (typeName == null)
				return null;
			return Type.GetType (typeName);
		}
	}
}
