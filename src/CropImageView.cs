/*
 * Binds five nested Java enum types of CropImageView so Copy can take them as typed arguments.
 * Each is a Java.Lang.Enum peer with only an internal handle constructor. .NET code therefore gets
 * these values from Java rather than making new constants.
 */
using System;
using Android.Runtime;

namespace Com.Garvovan.Cropper;
// Only the nested Java enum types that CropImageOptions.Copy takes are bound here.
public partial class CropImageView {
	[global::Android.Runtime.Register ("com/garvovan/cropper/CropImageView$CropShape", DoNotGenerateAcw=true)]
	public sealed partial class CropShape : global::Java.Lang.Enum {
		/// <summary>
		/// Reached when a Java value of this enum is wrapped; the peer keeps the handle with the
		/// given ownership.
		/// </summary>
		internal CropShape (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/garvovan/cropper/CropImageView$CropCornerShape", DoNotGenerateAcw=true)]
	public sealed partial class CropCornerShape : global::Java.Lang.Enum {
		internal CropCornerShape (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/garvovan/cropper/CropImageView$Guidelines", DoNotGenerateAcw=true)]
	public sealed partial class Guidelines : global::Java.Lang.Enum {
		internal Guidelines (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/garvovan/cropper/CropImageView$ScaleType", DoNotGenerateAcw=true)]
	public sealed partial class ScaleType : global::Java.Lang.Enum {
		internal ScaleType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/garvovan/cropper/CropImageView$RequestSizeOptions", DoNotGenerateAcw=true)]
	public sealed partial class RequestSizeOptions : global::Java.Lang.Enum {
		internal RequestSizeOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
