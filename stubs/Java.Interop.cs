// Stand-in for Java.Interop: a JNI call runs on the Java object behind the peer's handle.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;
using JavaObject = Java.Lang.Object;

namespace Java.Interop;
// One JNI argument, as Java's jvalue: a primitive by value, an object by handle.
public readonly struct JniArgumentValue (IntPtr handle, double number = 0, char type = 'L') {
	public JniArgumentValue (bool value) : this (IntPtr.Zero, value ? 1 : 0, 'Z') {}

	public JniArgumentValue (int value) : this (IntPtr.Zero, value, 'I') {}

	public JniArgumentValue (float value) : this (IntPtr.Zero, value, 'F') {}

	public JniArgumentValue (JavaObject? value) : this (value?.Handle ?? IntPtr.Zero) {}

	internal object? Value => type switch { 'Z' => number != 0, 'I' => (int) number, 'F' => (float) number, _ => JNIEnv.Get (handle) };
}

public readonly struct JniObjectReference (IntPtr handle) {
	public IntPtr Handle => handle;
}

public sealed class JniType (string classname) {
	public JniObjectReference PeerReference { get; } = new (JNIEnv.NewRef (JNIEnv.FindClass (classname)));
}

public class JniPeerMembers (string jniPeerTypeName, Type managedPeerType) {
	public JniType JniPeerType { get; } = new (jniPeerTypeName);

	public Type ManagedPeerType => managedPeerType;

	public JniInstanceMethods InstanceMethods { get; } = new (jniPeerTypeName);
}

public sealed unsafe class JniInstanceMethods (string jniPeerTypeName) {
	// Allocates the Java object; FinishCreateInstance runs its constructor, as JNI's AllocObject.
	public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
		new (JNIEnv.NewRef (RuntimeHelpers.GetUninitializedObject (JNIEnv.FindClass (jniPeerTypeName)!)));

	public void FinishCreateInstance (string constructorSignature, JavaObject self, JniArgumentValue* parameters) =>
		Invoke (constructorSignature, self, parameters);

	public int InvokeAbstractInt32Method (string encodedMember, JavaObject self, JniArgumentValue* parameters) =>
		(int) Invoke (encodedMember, self, parameters)!;

	public void InvokeAbstractVoidMethod (string encodedMember, JavaObject self, JniArgumentValue* parameters) =>
		Invoke (encodedMember, self, parameters);

	public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, JavaObject self, JniArgumentValue* parameters) =>
		new (JNIEnv.NewRef (Invoke (encodedMember, self, parameters)));

	// Runs "name.(signature)return", or a constructor "(signature)V", with an argument per parameter.
	object? Invoke (string encodedMember, JavaObject self, JniArgumentValue* parameters)
	{
		int start = encodedMember.IndexOf ('(');
		var args = new List<object?> ();
		for (int i = start + 1; encodedMember [i] != ')'; i++) {
			if (encodedMember [i] == 'L')
				i = encodedMember.IndexOf (';', i);
			if (encodedMember [i] != '[')
				args.Add (parameters [args.Count].Value);
		}
		var javaClass = JNIEnv.FindClass (jniPeerTypeName)!;
		MethodBase method = start == 0 ? javaClass.GetConstructors ().First (c => c.GetParameters ().Length == args.Count) : javaClass.GetMethod (encodedMember [..(start - 1)])!;
		// A Java method with a long parameter list takes them as one array.
		return method.Invoke (JNIEnv.Get (self.Handle), method.GetParameters ().Length == args.Count ? args.ToArray () : [args.ToArray ()]);
	}
}
