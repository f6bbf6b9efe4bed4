/*
 * A round image view built on the FFImageLoading async view, plus two static bitmap helpers. At
 * draw time the view clips its canvas to the oval that fills its bounds, so whatever the base view
 * paints appears as a circle or ellipse. At measure time it passes the width spec for both
 * dimensions. The static helpers work without a view instance: DrawableToBitmap turns any Drawable
 * into a Bitmap, and its result can be passed to GetCroppedBitmap to get a square bitmap masked to
 * a circle.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using FFImageLoading.Views;

namespace EmergencyApp
{
    public class CustomImageView : ImageViewAsync
    {
        private Canvas canvas;
        public CustomImageView(Context context)
            : base(context)
        {
            Initialize();
        }

        public CustomImageView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize();
        }

        public CustomImageView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            Initialize();
        }

        private void Initialize()
        {
        }

        protected override void OnDraw(Canvas canvas)
        {
            this.canvas = canvas;
            Path clipPath = new Path();
            clipPath.AddOval(new RectF(0, 0, Width, Height), Path.Direction.Cw);
            // The clip has to be set before the base class draws; drawing first and clipping
            // afterwards would leave the image square.
            canvas.ClipPath(clipPath);
            base.OnDraw(canvas);
        }

        public static Bitmap DrawableToBitmap(Drawable drawable)
        {
            // A BitmapDrawable already holds a bitmap, so that bitmap is returned directly instead
            // of being redrawn.
            if (drawable is BitmapDrawable)
            {
                return ((BitmapDrawable)drawable).Bitmap;
            }

            int width = drawable.IntrinsicWidth;
            // Drawables with no intrinsic size, such as plain colour fills, report -1; clamping to
            // 1 keeps CreateBitmap from getting a zero or negative size.
            width = width > 0 ? width : 1;
            int height = drawable.IntrinsicHeight;
            height = height > 0 ? height : 1;

            Bitmap bitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(bitmap);
            drawable.SetBounds(0, 0, canvas.Width, canvas.Height);
            drawable.Draw(canvas);

            return bitmap;
        }

        public static Bitmap GetCroppedBitmap(Bitmap bmp, int radius)
        {
            Bitmap sbmp;

            // The radius parameter is the side length of the output square, and the circle drawn
            // below has half of it as its radius.
            if (bmp.Width != radius || bmp.Height != radius)
            {
                float smallest = Math.Min(bmp.Width, bmp.Height);
                // Scales so the shorter side equals radius. For example, a 200x100 bitmap with
                // radius 50 gives factor 2 and is scaled to 100x50.
                float factor = smallest / radius;
                sbmp = Bitmap.CreateScaledBitmap(bmp, (int)(bmp.Width / factor), (int)(bmp.Height / factor), false);
            }
            else
            {
                sbmp = bmp;
            }

            Bitmap output = Bitmap.CreateBitmap(radius, radius, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(output);

            var color = "#BAB399";
            Paint paint = new Paint();
            Rect rect = new Rect(0, 0, radius, radius);

            paint.AntiAlias = true;
            paint.FilterBitmap = true;
            paint.Dither = true;
            // Clears the output to fully transparent, so pixels outside the circle stay
            // see-through.
            canvas.DrawARGB(0, 0, 0, 0);
            paint.Color = Color.ParseColor(color);
            canvas.DrawCircle(radius / 2, radius / 2, radius / 2, paint);
            // With SrcIn the bitmap is kept only where the circle was just painted. Since rect is
            // used as both source and destination, only the top-left radius-by-radius square of
            // the scaled bitmap is used, for example the left 50x50 of the 100x50 case.
            paint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));
            canvas.DrawBitmap(sbmp, rect, rect, paint);

            return output;
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            //Enforcing aspect ratio instead of fix width and height
            base.OnMeasure(widthMeasureSpec, widthMeasureSpec);
        }
    }
}
