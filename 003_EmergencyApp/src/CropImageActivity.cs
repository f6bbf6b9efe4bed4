/*
 * Loads a picture from the intent's content URI or from a file path extra, shows it in a square
 * crop view, and returns the crop to the caller as JPEG bytes. URI images are decoded at reduced
 * size: their bounds are read first and a sampling factor is picked from them. Images from the
 * file path extra are decoded at full size. The finish button ends the activity with Ok and the
 * bytes, or with Canceled when no crop exists.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Theartofdev.Edmodo.Cropper;
using System.IO;
using Environment = Android.OS.Environment;

namespace EmergencyApp
{
    [Activity(Label = "CropImageActivity", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation)]
    public class CropImageActivity : AbstractActivity
    {
        private CropImageView imgCropper;
        private Button btnFinishCropping;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.CropImageLayout);
            btnFinishCropping = FindViewById<Button>(Resource.Id.btnFinishCropping);
            imgCropper = FindViewById<CropImageView>(Resource.Id.imgCropper);

            if (Intent.Data != null) {
                Bitmap bitmap = DecodeSampledBitmapFromUri(Intent.Data, 1080, 1920);
                imgCropper.DrawingCacheQuality = DrawingCacheQuality.High;
                imgCropper.SetImageBitmap(bitmap);
                // Locks the crop frame to a 1:1 ratio, so the returned image is always square.
                imgCropper.SetAspectRatio(1, 1);
            } else if (Intent.Extras.ContainsKey("file_path")) {
                Bitmap bitmap = BitmapFactory.DecodeFile(Intent.Extras.GetString("file_path"));
                imgCropper.DrawingCacheQuality = DrawingCacheQuality.High;
                imgCropper.SetImageBitmap(bitmap);
                imgCropper.SetAspectRatio(1, 1);
            }

            btnFinishCropping.Click += (sender, e) =>
            {
                Bitmap bitmap = imgCropper.CroppedImage;

                // With no crop available, the activity ends as Canceled and no bytes are sent
                // back.
                if (imgCropper.CroppedImage == null) {
                    SetResult (Result.Canceled, new Intent ());
                    Finish ();
                    return;
                }

                using (var memStream = new MemoryStream ()){
                    // Quality 50 shrinks the byte array that travels in the result intent under
                    // the cropped_image key.
                    bitmap.Compress(Bitmap.CompressFormat.Jpeg, 50, memStream);
                    Intent intent = new Intent();
                    intent.PutExtra("cropped_image", memStream.ToArray());
                    SetResult(Result.Ok, intent);
                    Finish();
                }
            };
        }

        /// <summary>
        /// For a 4000x3000 landscape image and a 1080x1920 target, height 3000 exceeds 1920 and
        /// width is the larger side, so the factor is round(3000/1920) = 2. A small side can round
        /// to 0, which BitmapFactory treats like 1.
        /// </summary>
        public static int CalculateInSampleSize(BitmapFactory.Options options, int reqWidth, int reqHeight)
        {
            int height = options.OutHeight;
            int width = options.OutWidth;
            int inSampleSize = 1;

            if (height > reqHeight || width > reqWidth)
            {
                if (width > height)
                {
                    inSampleSize = (int)Math.Round((float)height / reqHeight);
                }
                else
                {
                    inSampleSize = (int)Math.Round((float)width / reqWidth);
                }
            }
            return inSampleSize;
        }

        public Bitmap DecodeSampledBitmapFromUri(Android.Net.Uri uri, int reqWidth, int reqHeight) 
        {
            var options = new BitmapFactory.Options();
            // The first pass only fills in the image dimensions and returns no bitmap. The stream
            // is opened again for the second pass because the first one has already been read.
            options.InJustDecodeBounds = true;
            BitmapFactory.DecodeStream(ContentResolver.OpenInputStream(uri), null, options);

            options.InSampleSize = CalculateInSampleSize(options, reqWidth, reqHeight);
            options.InJustDecodeBounds = false;
            return BitmapFactory.DecodeStream(ContentResolver.OpenInputStream(uri), null, options);
        }
    }
}
