/*
 * Registers an empty package list with the type manager and provides a helper that resolves a Java
 * type name to a managed Type.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
				new string[]{
				},
				new Converter<string, System.Type> [] {
				}
			);
		}

		static System.Type Lookup (string[] mappings, string javaType)
		{
			string mapping = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// With no mapping, returns null without calling Type.GetType.
			if (mapping == null) return null;
			return System.Type.GetType (mapping);
		}
	}
}
