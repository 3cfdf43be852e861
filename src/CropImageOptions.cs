/*
 * Lets C# code use a Java crop-options class and its Parcel creator through JNI. Each bound method
 * looks up its Java method by a name-plus-signature string in a static member table. It packs the
 * arguments into a stack array and keeps managed argument wrappers alive until the Java call
 * returns. Copy turns two managed titles into Java strings, hands them to another Copy overload
 * and then frees them. Creator implements IParcelableCreator, so Android can rebuild options from
 * a Parcel or size an array, and each returned local reference is handed to a managed wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Garvovan.Cropper;
public sealed partial class CropImageOptions : global::Java.Lang.Object, global::Android.OS.IParcelable {
	/// <summary>
	/// One table per class, keyed by the JNI class name, that resolves and caches the Java class
	/// and the method IDs looked up by each __id string. The nested Creator keeps its own table for
	/// its own Java class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/garvovan/cropper/CropImageOptions", typeof (global::Com.Garvovan.Cropper.CropImageOptions));

	/// <summary>
	/// Takes every option as a parameter, so the caller supplies all values, not just the ones
	/// being changed. Only activityTitle and cropMenuCropButtonTitle go through a string conversion
	/// here; every other argument, including the other strings, is passed on unchanged.
	/// </summary>
	public global::Com.Garvovan.Cropper.CropImageOptions Copy (bool imageSourceIncludeGallery, bool imageSourceIncludeCamera, global::Com.Garvovan.Cropper.CropImageView.CropShape cropShape, global::Com.Garvovan.Cropper.CropImageView.CropCornerShape cornerShape, float cropCornerRadius, float snapRadius, float touchRadius, global::Com.Garvovan.Cropper.CropImageView.Guidelines guidelines, global::Com.Garvovan.Cropper.CropImageView.ScaleType scaleType, bool showCropOverlay, bool showCropLabel, bool showProgressBar, int progressBarColor, bool autoZoomEnabled, bool multiTouchEnabled, bool centerMoveEnabled, int maxZoom, float initialCropWindowPaddingRatio, bool fixAspectRatio, int aspectRatioX, int aspectRatioY, float borderLineThickness, int borderLineColor, float borderCornerThickness, float borderCornerOffset, float borderCornerLength, int borderCornerColor, int circleCornerFillColorHexValue, float guidelinesThickness, int guidelinesColor, int backgroundColor, int minCropWindowWidth, int minCropWindowHeight, int minCropResultWidth, int minCropResultHeight, int maxCropResultWidth, int maxCropResultHeight, string? activityTitle, int activityMenuIconColor, global::Java.Lang.Integer? activityMenuTextColor, global::Android.Net.Uri? customOutputUri, global::Android.Graphics.Bitmap.CompressFormat? outputCompressFormat, int outputCompressQuality, int outputRequestWidth, int outputRequestHeight, global::Com.Garvovan.Cropper.CropImageView.RequestSizeOptions? outputRequestSizeOptions, bool noOutputImage, global::Android.Graphics.Rect? initialCropWindowRectangle, int initialRotation, bool allowRotation, bool allowFlipping, bool allowCounterRotation, int rotationDegrees, bool flipHorizontally, bool flipVertically, string? cropMenuCropButtonTitle, int cropMenuCropButtonIcon, bool skipEditing, bool showIntentChooser, string? intentChooserTitle, global::System.Collections.Generic.IList<string>? intentChooserPriorityList, float cropperLabelTextSize, int cropperLabelTextColor, string? cropperLabelText, int activityBackgroundColor, global::Java.Lang.Integer? toolbarColor, global::Java.Lang.Integer? toolbarTitleColor, global::Java.Lang.Integer? toolbarBackButtonColor, global::Java.Lang.Integer? toolbarTintColor)
	{
		// A null title stays null rather than becoming an empty Java string, so the overload
		// receives null as it was given.
		var jls_activityTitle = activityTitle == null ? null : new global::Java.Lang.String (activityTitle);
		var jls_cropMenuCropButtonTitle = cropMenuCropButtonTitle == null ? null : new global::Java.Lang.String (cropMenuCropButtonTitle);
		// The casts to ICharSequence make the call resolve to the overload taking Java character
		// sequences; passing the plain strings would pick this method again.
		global::Com.Garvovan.Cropper.CropImageOptions __result = Copy (imageSourceIncludeGallery, imageSourceIncludeCamera, cropShape, cornerShape, cropCornerRadius, snapRadius, touchRadius, guidelines, scaleType, showCropOverlay, showCropLabel, showProgressBar, progressBarColor, autoZoomEnabled, multiTouchEnabled, centerMoveEnabled, maxZoom, initialCropWindowPaddingRatio, fixAspectRatio, aspectRatioX, aspectRatioY, borderLineThickness, borderLineColor, borderCornerThickness, borderCornerOffset, borderCornerLength, borderCornerColor, circleCornerFillColorHexValue, guidelinesThickness, guidelinesColor, backgroundColor, minCropWindowWidth, minCropWindowHeight, minCropResultWidth, minCropResultHeight, maxCropResultWidth, maxCropResultHeight, (global::Java.Lang.ICharSequence?) jls_activityTitle, activityMenuIconColor, activityMenuTextColor, customOutputUri, outputCompressFormat, outputCompressQuality, outputRequestWidth, outputRequestHeight, outputRequestSizeOptions, noOutputImage, initialCropWindowRectangle, initialRotation, allowRotation, allowFlipping, allowCounterRotation, rotationDegrees, flipHorizontally, flipVertically, (global::Java.Lang.ICharSequence?) jls_cropMenuCropButtonTitle, cropMenuCropButtonIcon, skipEditing, showIntentChooser, intentChooserTitle, intentChooserPriorityList, cropperLabelTextSize, cropperLabelTextColor, cropperLabelText, activityBackgroundColor, toolbarColor, toolbarTitleColor, toolbarBackButtonColor, toolbarTintColor);
		// The temporary Java strings exist only for this call, so their references are released
		// once the overload has returned. The result does not depend on these managed wrappers.
		jls_activityTitle?.Dispose ();
		jls_cropMenuCropButtonTitle?.Dispose ();
		return __result;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.garvovan.cropper']/class[@name='CropImageOptions']/method[@name='describeContents' and count(parameter)=0]"
	[Register ("describeContents", "()I", "")]
	public unsafe int DescribeContents ()
	{
		// The string pairs the Java method name with its JNI signature, here no arguments and an
		// int result. The member table uses it as the cache key.
		const string __id = "describeContents.()I";
		// The abstract invocation dispatches virtually, so a Java subclass override of
		// describeContents runs. A null argument pointer matches the empty parameter list.
		var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.garvovan.cropper']/class[@name='CropImageOptions']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
	[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
	public unsafe void WriteToParcel (global::Android.OS.Parcel @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
	{
		// The signature says a Parcel and an int go in and nothing comes back.
		const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
		try {
			// Stack storage is enough because the arguments are only needed for the length of the
			// call. The count of 2 must match the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((global::Java.Lang.Object?) @out);
			// The flags enum crosses JNI as its underlying int value.
			__args [1] = new JniArgumentValue ((int) flags);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Keeps the Parcel wrapper reachable until Java has finished writing into it. Without
			// this, the wrapper could be collected and its handle released while the call is still
			// running.
			global::System.GC.KeepAlive (@out);
		}
	}

	[global::Android.Runtime.Register ("com/garvovan/cropper/CropImageOptions$Creator", DoNotGenerateAcw=true)]
	public sealed partial class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {
		/// <summary>
		/// Keyed by the nested Java class name, with the dollar sign separating the inner class
		/// from its outer class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/garvovan/cropper/CropImageOptions$Creator", typeof (global::Com.Garvovan.Cropper.CropImageOptions.Creator));

		/// <summary>
		/// The raw JNI handle of the Java Creator class, read from the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Object this class's member table, so calls made through the base use the
		/// Creator's Java class and not the outer one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This method only exists as an override for the activation constructor which we do not use.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode: Member type System.Reflection.MethodInfo.GetMethodBody() is annotated with 'RequiresUnreferencedCodeAttribute'.", Justification = "Trimming doesn't currently support MarshalMemberBuilder.")]
			get {
				return _members;
			}
		}

		/// <summary>
		/// The class handle the base uses to decide how methods on this instance are dispatched.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This method only exists as an override for the activation constructor which we do not use.")]
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode: Member type System.Reflection.MethodInfo.GetMethodBody() is annotated with 'RequiresUnreferencedCodeAttribute'.", Justification = "Trimming doesn't currently support MarshalMemberBuilder.")]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The managed type paired with ThresholdClass in that same dispatch check.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "This method only exists as an override for the activation constructor which we do not use.")]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode: Member type System.Reflection.MethodInfo.GetMethodBody() is annotated with 'RequiresUnreferencedCodeAttribute'.", Justification = "Trimming doesn't currently support MarshalMemberBuilder.")]
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the given reference.
		/// </summary>
		internal Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps this constructor to the Java no-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java instance is already attached, so a second
			// one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get a matching Java peer rather than a
				// plain Creator.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes over the local reference from StartCreateInstance, so the wrapper owns it
				// from here on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object. It must come after SetHandle,
				// because this call uses the wrapper's handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.garvovan.cropper']/class[@name='CropImageOptions.Creator']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("createFromParcel", "(Landroid/os/Parcel;)Lcom/garvovan/cropper/CropImageOptions;", "")]
		public unsafe global::Java.Lang.Object? CreateFromParcel (global::Android.OS.Parcel? parcel)
		{
			// The signature declares a CropImageOptions result, but the C# method returns the
			// wider Java.Lang.Object type from IParcelableCreator.
			const string __id = "createFromParcel.(Landroid/os/Parcel;)Lcom/garvovan/cropper/CropImageOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object?) parcel);
				// The nonvirtual call always runs this class's own createFromParcel, not an
				// override.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The wrapper takes over the returned local reference. A zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Parcel wrapper alive until the Java read has finished.
				global::System.GC.KeepAlive (parcel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.garvovan.cropper']/class[@name='CropImageOptions.Creator']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("newArray", "(I)[Lcom/garvovan/cropper/CropImageOptions;", "")]
		public unsafe global::Java.Lang.Object?[] NewArray (int size)
		{
			// The signature takes the requested length as an int and returns an array typed as
			// CropImageOptions.
			const string __id = "newArray.(I)[Lcom/garvovan/cropper/CropImageOptions;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (size);
			// Java creates the array, for example of length 3 when size is 3.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// Copies the Java array into a managed array whose elements are wrapped as
			// CropImageOptions and takes over the local reference. The null-forgiving operator
			// removes the nullable array type from the cast.
			return (global::Java.Lang.Object?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Garvovan.Cropper.CropImageOptions))!;
		}
	}
}
