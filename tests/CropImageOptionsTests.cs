/*
 * Tests the binding end to end. Copy must keep all 69 arguments in order, the options must come
 * back unchanged from a parcel, and the creator must make a typed array. The helper gives each int
 * argument its one-based position and each float its position plus 0.5, so a shifted argument
 * shows in the printed text.
 */
using Android.OS;
using Xunit;

namespace Com.Garvovan.Cropper.Tests;
public class CropImageOptionsTests {
	// Each int is its position, so a value out of order shows.
	static CropImageOptions Copy (string? activityTitle, string? cropMenuCropButtonTitle) =>
		new CropImageOptions ().Copy (true, false, null!, null!, 5.5f, 6.5f, 7.5f, null!, null!, true, false, true, 13, false, true, false, 17, 18.5f, true, 20, 21, 22.5f, 23, 24.5f, 25.5f, 26.5f, 27, 28, 29.5f, 30, 31, 32, 33, 34, 35, 36, 37, activityTitle, 39, new Java.Lang.Integer (40), null, null, 43, 44, 45, null, false, null, 49, true, false, true, 53, false, true, cropMenuCropButtonTitle, 57, false, true, "Share", ["a", "b"], 62.5f, 63, "Label", 65, new Java.Lang.Integer (66), new Java.Lang.Integer (67), null, new Java.Lang.Integer (69));

	[Fact]
	public void CopyHoldsEveryValueAndTheTitles ()
	{
		// Position 38 prints Crop, the passed title, and position 56 prints null because no button
		// title is given. Floats print in invariant culture, so 5.5 appears rather than 5,5.
		Assert.Equal ("CropImageOptions(true, false, null, null, 5.5, 6.5, 7.5, null, null, true, false, true, 13, false, true, false, 17, 18.5, true, 20, 21, 22.5, 23, 24.5, 25.5, 26.5, 27, 28, 29.5, 30, 31, 32, 33, 34, 35, 36, 37, Crop, 39, 40, null, null, 43, 44, 45, null, false, null, 49, true, false, true, 53, false, true, null, 57, false, true, Share, [a, b], 62.5, 63, Label, 65, 66, 67, null, 69)", Copy ("Crop", null).ToString ());
	}

	[Fact]
	public void OptionsComeBackFromAParcel ()
	{
		var options = Copy ("Crop", "Done");
		var parcel = Parcel.Obtain ();
		options.WriteToParcel (parcel, ParcelableWriteFlags.None);
		// Writing leaves the position after the 69th value, and reading from there would run past
		// the end, so it goes back to 0.
		parcel.SetDataPosition (0);
		var back = new CropImageOptions.Creator ().CreateFromParcel (parcel);
		Assert.IsType<CropImageOptions> (back);
		Assert.Equal (options.ToString (), back.ToString ());
		Assert.Equal (0, options.DescribeContents ());
	}

	[Fact]
	public void NewArrayIsOfCropImageOptions ()
	{
		var array = new CropImageOptions.Creator ().NewArray (2);
		Assert.IsType<CropImageOptions []> (array);
		// A new array holds null in each of its slots.
		Assert.Equal ([null, null], array);
	}
}
