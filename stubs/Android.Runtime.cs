// Stand-in for Mono.Android's Android.Runtime and a JVM: a handle indexes JNIEnv's Java objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Android.Runtime;
public sealed class RegisterAttribute (string name) : Attribute {
	public RegisterAttribute (string name, string signature, string connector) : this (name) {}

	public string Name => name;

	public bool DoNotGenerateAcw { get; set; }
}

public sealed class GeneratedEnumAttribute : Attribute {}

public enum JniHandleOwnership {
	DoNotTransfer = 0,
	TransferLocalRef = 1,
}

public class XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : global::Java.Interop.JniPeerMembers (jniPeerTypeName, managedPeerType) {}

public static class JavaList<T> {
	public static IntPtr ToLocalJniHandle (IList<T>? items) => JNIEnv.NewRef (items == null ? null : new List<T> (items));
}

public static class JNIEnv {
	// Handle 0 is Java's null; a deleted reference leaves its slot empty.
	static readonly List<object?> refs = [null];

	internal static IntPtr NewRef (object? value)
	{
		if (value == null)
			return IntPtr.Zero;
		refs.Add (value);
		return refs.Count - 1;
	}

	internal static object? Get (IntPtr handle) => refs [(int) handle];

	public static IntPtr NewString (string? value) => NewRef (value);

	public static void DeleteLocalRef (IntPtr handle)
	{
		if (handle != IntPtr.Zero)
			refs [(int) handle] = null;
	}

	public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
	{
		if (Get (array_ptr) is not Array source)
			return null;
		var result = Array.CreateInstance (element_type, source.Length);
		for (int i = 0; i < source.Length; i++)
			result.SetValue (global::Java.Lang.Object.GetObject (NewRef (source.GetValue (i)), JniHandleOwnership.TransferLocalRef, element_type), i);
		if (transfer != JniHandleOwnership.DoNotTransfer)
			DeleteLocalRef (array_ptr);
		return result;
	}

	// The class loader: a Java class is the .NET type of the same name in the stand-in.
	internal static Type? FindClass (string jniName) => typeof (JNIEnv).Assembly.GetType (jniName.Replace ('/', '.').Replace ('$', '+'));

	// The binding type whose [Register] names the Java class; only bindings reference Mono.Android.
	internal static Type? FindPeerType (Type javaClass)
	{
		var jniName = javaClass.FullName!.Replace ('.', '/').Replace ('+', '$');
		return AppDomain.CurrentDomain.GetAssemblies ()
			.Where (a => a.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android"))
			.SelectMany (a => a.GetTypes ())
			.FirstOrDefault (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name == jniName);
	}

	// Java's String.valueOf: how a Java value reads as text.
	internal static string ToJavaString (object? value) => value switch {
		null => "null",
		bool b => b ? "true" : "false",
		IEnumerable e and not string => "[" + string.Join (", ", e.Cast<object?> ().Select (ToJavaString)) + "]",
		_ => Convert.ToString (value, CultureInfo.InvariantCulture)!,
	};
}
