#:project ../src/Com.Garvovan.Cropper.csproj
// Makes options, copies them with titles, sends the copy through a parcel and prints what comes back.
using Android.OS;
using Com.Garvovan.Cropper;

var options = new CropImageOptions ().Copy (true, true, null!, null!, 0f, 3f, 24f, null!, null!, true, false, true, 0, true, false, true, 4, 0.1f, false, 1, 1, 3f, 0, 2f, 5f, 14f, 0, 0, 1f, 0, 0, 42, 42, 40, 40, 99999, 99999, "Crop photo", 0, new Java.Lang.Integer (-1), null, null, 90, 0, 0, null, false, null, -1, true, true, false, 90, false, false, "Done", 0, false, false, "Pick a source", ["camera", "gallery"], 20f, 0, "Crop area", 0, null, null, null, null);
var parcel = Parcel.Obtain ();
options.WriteToParcel (parcel, ParcelableWriteFlags.None);
parcel.SetDataPosition (0);
Console.WriteLine (new CropImageOptions.Creator ().CreateFromParcel (parcel));
