// Stand-in for Mono.Android's Java.Lang peers: a peer holds the handle of its Java object.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang;
public interface ICharSequence {}

public class Object : IDisposable {
	public IntPtr Handle { get; private set; }

	// A peer with no Java class of its own, such as a Parcel, is its own Java object.
	public Object () => Handle = JNIEnv.NewRef (this);

	public Object (IntPtr handle, JniHandleOwnership transfer) => SetHandle (handle, transfer);

	// A binding type overrides it with the members of its Java class.
	public virtual JniPeerMembers JniPeerMembers => throw new NotSupportedException ();

	protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

	protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

	// The binding hands a peer only new references, or none (DoNotTransfer with a zero handle).
	protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => Handle = value;

	public void Dispose ()
	{
		JNIEnv.DeleteLocalRef (Handle);
		Handle = IntPtr.Zero;
	}

	// Java's toString; a peer that is its own Java object keeps .NET's.
	public override string? ToString () => JNIEnv.Get (Handle) is var value && value != this ? JNIEnv.ToJavaString (value) : base.ToString ();

	public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class => (T?) GetObject (handle, transfer, typeof (T));

	// A peer of the type registered for the Java class, else of type.
	internal static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
	{
		var value = JNIEnv.Get (handle);
		if (value is null or Object)
			return value;
		var peerType = JNIEnv.FindPeerType (value.GetType ()) ?? type;
		return Activator.CreateInstance (peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, [handle, transfer], null);
	}
}

public abstract class Enum (IntPtr handle, JniHandleOwnership transfer) : Object (handle, transfer) {}

public sealed class String (string value) : Object (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef), ICharSequence {}

public sealed class Integer (int value) : Object (JNIEnv.NewRef (value), JniHandleOwnership.TransferLocalRef) {}
