// Stand-in for Mono.Android's Uri, Rect and Bitmap.CompressFormat: the types only.
using System;
using Android.Runtime;

namespace Android.Net {
	public abstract class Uri : global::Java.Lang.Object {}
}

namespace Android.Graphics {
	public sealed class Rect : global::Java.Lang.Object {}

	public sealed class Bitmap {
		public sealed class CompressFormat : global::Java.Lang.Enum {
			internal CompressFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
