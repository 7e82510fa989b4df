/*
 * Rewrites a photo file so its pixels are upright. It reads the EXIF orientation tag, rotates the
 * decoded bitmap by 90, 180 or 270 degrees when the tag asks for it, and overwrites the same path
 * as a JPEG at quality 80. RotateImage makes the rotated copy. The method returns false when the
 * file cannot be decoded or memory runs out.
 */
using Android.Content;
using Android.Graphics;
using Android.Media;

namespace Core.Droid.Helpers
{
	public static class ImageManipulation
	{
		public static bool ProcessPhoto(string path)
		{
			var ei           = new ExifInterface(path);
			// The tag has to be read here, before FileMode.Create below truncates the file it
			// comes from.
			var orientation  = (Orientation)ei.GetAttributeInt(ExifInterface.TagOrientation, (int)Orientation.Undefined);

			try
			{
				var bitmap          = BitmapFactory.DecodeFile(path);
				if (bitmap == null)
					return false;
				Bitmap rotatedImage = null;

				switch (orientation)
				{
					case Orientation.Rotate90:
						rotatedImage = RotateImage(bitmap, 90);
						break;
					case Orientation.Rotate180:
						rotatedImage = RotateImage(bitmap, 180);
						break;
					case Orientation.Rotate270:
						rotatedImage = RotateImage(bitmap, 270);
						break;
					// Undefined, Normal and the mirrored orientations all fall here, so the bitmap
					// is written back unrotated.
					default:
						rotatedImage = bitmap;
						break;
				}

				using (var fs = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write))
				{
					rotatedImage.Compress(Bitmap.CompressFormat.Jpeg, 80, fs);
				}
				// In the default case both variables point to one bitmap, so it is recycled only
				// once, by the next line.
				if (rotatedImage != bitmap ){
					rotatedImage.Recycle();
				}
				bitmap.Recycle();
				return true;
			}
			catch (Java.Lang.OutOfMemoryError)
			{
				return false;
			}
		}
		private static Bitmap RotateImage(Bitmap source, float angle)
		{
			Matrix matrix = new Matrix();
			matrix.PostRotate(angle);
			// A 90 or 270 degree matrix swaps the dimensions: a 4000x3000 source becomes
			// 3000x4000. The true argument turns on filtering.
			return Bitmap.CreateBitmap(source, 0, 0, source.Width, source.Height, matrix, true);
		}
	}
}
