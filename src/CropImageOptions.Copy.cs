/*
 * Binds the Java CropImageOptions so .NET code can create one and call its copy method through
 * JNI. The default constructor allocates the Java object, gives this peer its handle, and only
 * then runs the Java constructor on it. Copy turns the two strings and the list into Java local
 * references first. It then packs all 69 arguments into a JNI argument array in the exact order of
 * the signature, calls the Java method and wraps the returned object in a new peer. The three
 * references are deleted in a finally block whether or not the call throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Garvovan.Cropper;
[global::Android.Runtime.Register ("com/garvovan/cropper/CropImageOptions", DoNotGenerateAcw=true)]
public sealed partial class CropImageOptions {
	// Wraps a Java-side CropImageOptions, as Copy and CreateFromParcel return.
	internal CropImageOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register (".ctor", "()V", "")]
	public unsafe CropImageOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If the peer already has a Java object, it must not create a second one. The base call
		// here passes a zero handle, so creation goes ahead.
		if (Handle != IntPtr.Zero)
			return;

		// Allocates the Java object without running any constructor; the "()V" signature names the
		// no-argument constructor to run afterwards.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// The handle must be set before FinishCreateInstance, which runs the constructor on the
		// object behind this peer's handle; TransferLocalRef hands the new local reference to the
		// peer.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	[Register ("copy", "(ZZLcom/garvovan/cropper/CropImageView$CropShape;Lcom/garvovan/cropper/CropImageView$CropCornerShape;FFFLcom/garvovan/cropper/CropImageView$Guidelines;Lcom/garvovan/cropper/CropImageView$ScaleType;ZZZIZZZIFZIIFIFFFIIFIIIIIIIILjava/lang/CharSequence;ILjava/lang/Integer;Landroid/net/Uri;Landroid/graphics/Bitmap$CompressFormat;IIILcom/garvovan/cropper/CropImageView$RequestSizeOptions;ZLandroid/graphics/Rect;IZZZIZZLjava/lang/CharSequence;IZZLjava/lang/String;Ljava/util/List;FILjava/lang/String;ILjava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)Lcom/garvovan/cropper/CropImageOptions;", "")]
	public unsafe global::Com.Garvovan.Cropper.CropImageOptions Copy (bool imageSourceIncludeGallery, bool imageSourceIncludeCamera, global::Com.Garvovan.Cropper.CropImageView.CropShape cropShape, global::Com.Garvovan.Cropper.CropImageView.CropCornerShape cornerShape, float cropCornerRadius, float snapRadius, float touchRadius, global::Com.Garvovan.Cropper.CropImageView.Guidelines guidelines, global::Com.Garvovan.Cropper.CropImageView.ScaleType scaleType, bool showCropOverlay, bool showCropLabel, bool showProgressBar, int progressBarColor, bool autoZoomEnabled, bool multiTouchEnabled, bool centerMoveEnabled, int maxZoom, float initialCropWindowPaddingRatio, bool fixAspectRatio, int aspectRatioX, int aspectRatioY, float borderLineThickness, int borderLineColor, float borderCornerThickness, float borderCornerOffset, float borderCornerLength, int borderCornerColor, int circleCornerFillColorHexValue, float guidelinesThickness, int guidelinesColor, int backgroundColor, int minCropWindowWidth, int minCropWindowHeight, int minCropResultWidth, int minCropResultHeight, int maxCropResultWidth, int maxCropResultHeight, global::Java.Lang.ICharSequence? activityTitle, int activityMenuIconColor, global::Java.Lang.Integer? activityMenuTextColor, global::Android.Net.Uri? customOutputUri, global::Android.Graphics.Bitmap.CompressFormat? outputCompressFormat, int outputCompressQuality, int outputRequestWidth, int outputRequestHeight, global::Com.Garvovan.Cropper.CropImageView.RequestSizeOptions? outputRequestSizeOptions, bool noOutputImage, global::Android.Graphics.Rect? initialCropWindowRectangle, int initialRotation, bool allowRotation, bool allowFlipping, bool allowCounterRotation, int rotationDegrees, bool flipHorizontally, bool flipVertically, global::Java.Lang.ICharSequence? cropMenuCropButtonTitle, int cropMenuCropButtonIcon, bool skipEditing, bool showIntentChooser, string? intentChooserTitle, global::System.Collections.Generic.IList<string>? intentChooserPriorityList, float cropperLabelTextSize, int cropperLabelTextColor, string? cropperLabelText, int activityBackgroundColor, global::Java.Lang.Integer? toolbarColor, global::Java.Lang.Integer? toolbarTitleColor, global::Java.Lang.Integer? toolbarBackButtonColor, global::Java.Lang.Integer? toolbarTintColor)
	{
		// The method name, a dot and the JNI signature. The parameter letters are read from it one
		// by one, so it must match the arguments below in count and order. For example, the
		// leading ZZ are the gallery and camera booleans, and the last four Ljava/lang/Integer;
		// entries are the toolbar colors.
		const string __id = "copy.(ZZLcom/garvovan/cropper/CropImageView$CropShape;Lcom/garvovan/cropper/CropImageView$CropCornerShape;FFFLcom/garvovan/cropper/CropImageView$Guidelines;Lcom/garvovan/cropper/CropImageView$ScaleType;ZZZIZZZIFZIIFIFFFIIFIIIIIIIILjava/lang/CharSequence;ILjava/lang/Integer;Landroid/net/Uri;Landroid/graphics/Bitmap$CompressFormat;IIILcom/garvovan/cropper/CropImageView$RequestSizeOptions;ZLandroid/graphics/Rect;IZZZIZZLjava/lang/CharSequence;IZZLjava/lang/String;Ljava/util/List;FILjava/lang/String;ILjava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)Lcom/garvovan/cropper/CropImageOptions;";
		// Java copies of the strings and the list, released after the call.
		IntPtr native_intentChooserTitle = JNIEnv.NewString (intentChooserTitle);
		// A null list or string gives handle 0, which Java reads as null; DeleteLocalRef later
		// skips handle 0.
		IntPtr native_intentChooserPriorityList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (intentChooserPriorityList);
		IntPtr native_cropperLabelText = JNIEnv.NewString (cropperLabelText);
		try {
			// One slot per parameter in the signature. The callee reads them by position, so an
			// index out of step shifts every later value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [69];
			// Booleans, ints and floats go by value, as in a JNI jvalue; objects go by handle.
			__args [0] = new JniArgumentValue (imageSourceIncludeGallery);
			__args [1] = new JniArgumentValue (imageSourceIncludeCamera);
			// Enum peers pass their handle; a null enum, as in the example's null! arguments,
			// gives handle 0 and reaches Java as null.
			__args [2] = new JniArgumentValue (cropShape);
			__args [3] = new JniArgumentValue (cornerShape);
			__args [4] = new JniArgumentValue (cropCornerRadius);
			__args [5] = new JniArgumentValue (snapRadius);
			__args [6] = new JniArgumentValue (touchRadius);
			__args [7] = new JniArgumentValue (guidelines);
			__args [8] = new JniArgumentValue (scaleType);
			__args [9] = new JniArgumentValue (showCropOverlay);
			__args [10] = new JniArgumentValue (showCropLabel);
			__args [11] = new JniArgumentValue (showProgressBar);
			__args [12] = new JniArgumentValue (progressBarColor);
			__args [13] = new JniArgumentValue (autoZoomEnabled);
			__args [14] = new JniArgumentValue (multiTouchEnabled);
			__args [15] = new JniArgumentValue (centerMoveEnabled);
			__args [16] = new JniArgumentValue (maxZoom);
			__args [17] = new JniArgumentValue (initialCropWindowPaddingRatio);
			__args [18] = new JniArgumentValue (fixAspectRatio);
			__args [19] = new JniArgumentValue (aspectRatioX);
			__args [20] = new JniArgumentValue (aspectRatioY);
			__args [21] = new JniArgumentValue (borderLineThickness);
			__args [22] = new JniArgumentValue (borderLineColor);
			__args [23] = new JniArgumentValue (borderCornerThickness);
			__args [24] = new JniArgumentValue (borderCornerOffset);
			__args [25] = new JniArgumentValue (borderCornerLength);
			__args [26] = new JniArgumentValue (borderCornerColor);
			__args [27] = new JniArgumentValue (circleCornerFillColorHexValue);
			__args [28] = new JniArgumentValue (guidelinesThickness);
			__args [29] = new JniArgumentValue (guidelinesColor);
			__args [30] = new JniArgumentValue (backgroundColor);
			__args [31] = new JniArgumentValue (minCropWindowWidth);
			__args [32] = new JniArgumentValue (minCropWindowHeight);
			__args [33] = new JniArgumentValue (minCropResultWidth);
			__args [34] = new JniArgumentValue (minCropResultHeight);
			__args [35] = new JniArgumentValue (maxCropResultWidth);
			__args [36] = new JniArgumentValue (maxCropResultHeight);
			// The cast to Java.Lang.Object picks the handle-taking constructor for the
			// ICharSequence; a null title passes Java's null.
			__args [37] = new JniArgumentValue ((global::Java.Lang.Object?) activityTitle);
			__args [38] = new JniArgumentValue (activityMenuIconColor);
			// A Java Integer rather than an int, so null stays null instead of becoming 0; the
			// tests' null toolbarBackButtonColor reads back as null.
			__args [39] = new JniArgumentValue (activityMenuTextColor);
			__args [40] = new JniArgumentValue (customOutputUri);
			__args [41] = new JniArgumentValue (outputCompressFormat);
			__args [42] = new JniArgumentValue (outputCompressQuality);
			__args [43] = new JniArgumentValue (outputRequestWidth);
			__args [44] = new JniArgumentValue (outputRequestHeight);
			__args [45] = new JniArgumentValue (outputRequestSizeOptions);
			__args [46] = new JniArgumentValue (noOutputImage);
			__args [47] = new JniArgumentValue (initialCropWindowRectangle);
			__args [48] = new JniArgumentValue (initialRotation);
			__args [49] = new JniArgumentValue (allowRotation);
			__args [50] = new JniArgumentValue (allowFlipping);
			__args [51] = new JniArgumentValue (allowCounterRotation);
			__args [52] = new JniArgumentValue (rotationDegrees);
			__args [53] = new JniArgumentValue (flipHorizontally);
			__args [54] = new JniArgumentValue (flipVertically);
			__args [55] = new JniArgumentValue ((global::Java.Lang.Object?) cropMenuCropButtonTitle);
			__args [56] = new JniArgumentValue (cropMenuCropButtonIcon);
			__args [57] = new JniArgumentValue (skipEditing);
			__args [58] = new JniArgumentValue (showIntentChooser);
			// The string and the list go in as the local references made above, not as peers.
			__args [59] = new JniArgumentValue (native_intentChooserTitle);
			__args [60] = new JniArgumentValue (native_intentChooserPriorityList);
			__args [61] = new JniArgumentValue (cropperLabelTextSize);
			__args [62] = new JniArgumentValue (cropperLabelTextColor);
			__args [63] = new JniArgumentValue (native_cropperLabelText);
			__args [64] = new JniArgumentValue (activityBackgroundColor);
			__args [65] = new JniArgumentValue (toolbarColor);
			__args [66] = new JniArgumentValue (toolbarTitleColor);
			__args [67] = new JniArgumentValue (toolbarBackButtonColor);
			__args [68] = new JniArgumentValue (toolbarTintColor);
			// Nonvirtual, so the class's own copy runs even if a subclass overrides it; the result
			// arrives as a new local reference.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// TransferLocalRef gives that reference to the returned peer, whose type is the .NET
			// type registered for the returned Java class.
			return global::Java.Lang.Object.GetObject<global::Com.Garvovan.Cropper.CropImageOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Runs even when the call throws, so none of the three references outlives Copy; a
			// zero handle from a null argument is skipped.
			JNIEnv.DeleteLocalRef (native_intentChooserTitle);
			JNIEnv.DeleteLocalRef (native_intentChooserPriorityList);
			JNIEnv.DeleteLocalRef (native_cropperLabelText);
		}
	}
}
