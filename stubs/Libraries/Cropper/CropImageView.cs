// Stand-in for Android-Image-Cropper's CropImageView: shows the bitmap it is given; the crop keeps the whole picture.
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Com.Theartofdev.Edmodo.Cropper
{
    [Register("com/theartofdev/edmodo/cropper/CropImageView", DoNotGenerateAcw = true)]
    public class CropImageView : Android.Widget.ImageView
    {
        public CropImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public Bitmap CroppedImage { get; private set; }


        public override void SetImageBitmap(Bitmap bm)
        {
            base.SetImageBitmap(bm);
            CroppedImage = bm;
        }

        public void SetAspectRatio(int aspectRatioX, int aspectRatioY) { }
    }
}
