// Stand-in for Mono.Android's Android.OS: the Parcel is its own Java object and keeps values, not bytes.
using System.Collections.Generic;

namespace Android.OS;
public interface IParcelable {}

public interface IParcelableCreator {}

public enum ParcelableWriteFlags {
	None = 0,
}

public sealed class Parcel : global::Java.Lang.Object {
	readonly List<object?> values = [];
	int position;

	Parcel () {}

	public static Parcel Obtain () => new ();

	// The position counts values here, not bytes.
	public void SetDataPosition (int pos) => position = pos;

	internal void WriteValue (object? value)
	{
		if (position < values.Count)
			values [position] = value;
		else
			values.Add (value);
		position++;
	}

	internal object? ReadValue () => values [position++];
}
