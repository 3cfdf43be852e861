// Stand-in for the library's Java CropImageOptions and Creator: the 69 values that copy() takes.
using System.Linq;
using Android.OS;
using Android.Runtime;

namespace com.garvovan.cropper;
sealed class CropImageOptions {
	// The JNI kind of each value in copy()'s order: Z boolean, I int, F float, L an object.
	const string Kinds = "ZZLLFFFLLZZZIZZZIFZIIFIFFFIIFIIIIIIIILILLLIIILZLIZZZIZZLIZZLLFILILLLL";

	readonly object? [] values;

	// Java's zero value of each kind.
	public CropImageOptions () : this (Kinds.Select (kind => kind switch { 'Z' => false, 'I' => 0, 'F' => 0f, _ => (object?) null }).ToArray ()) {}

	CropImageOptions (object? [] values) => this.values = values;

	public CropImageOptions copy (params object? [] values) => new (values);

	// It holds no file descriptors.
	public int describeContents () => 0;

	public void writeToParcel (Parcel @out, int flags)
	{
		foreach (var value in values)
			@out.WriteValue (value);
	}

	public override string ToString () => "CropImageOptions(" + string.Join (", ", values.Select (JNIEnv.ToJavaString)) + ")";

	public sealed class Creator {
		public CropImageOptions createFromParcel (Parcel parcel) => new (Kinds.Select (_ => parcel.ReadValue ()).ToArray ());

		public CropImageOptions? [] newArray (int size) => new CropImageOptions? [size];
	}
}
