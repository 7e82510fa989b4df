/*
 * Shows a default bitmap in an ImageView and swaps in a downloaded image once it arrives. Setting
 * ImageUrl shows the default image and starts a request through the shared cached download
 * manager. The progress callback cancels transfers whose URL no longer matches, and the completion
 * callback drops responses for old URLs. The image is decoded either at full size from the
 * response bytes or downsampled from the cached file toward the target's size or ResizeToFit.
 * ImageDidLoad fires after the bitmap is set.
 */
using Android.Graphics;
using Ralnevex.Network;
using System;
using Android.Graphics.Drawables;
using Android.Widget;
using System.Threading.Tasks;
using Android.Util;
using Android.OS;
using Android.Content;
using Size = System.Drawing.Size;

namespace Ralnevex.UI
{
    public class AsyncImageLoader
    {
        private string _imgUrl;
        private Bitmap _defaultImage = null;
        private bool downloading;
        private ImageView _target;
        public event EventHandler ImageDidLoad;

        public bool ResizeImage { get; set; }
        public Size? ResizeToFit { get; set; } = null;
        public ImageView Target => this._target;

        /// <summary>
        /// The new default is pushed to the view only while a download is pending or no URL is set,
        /// so an image that has already loaded is not replaced.
        /// </summary>
        public Bitmap DefaultImage
        {
            get
            {
                return _defaultImage;
            }
            set
            {
                if (value != this._defaultImage)
                {
                    this._defaultImage = value;
                    //check if innersource is change and we did not started loading another image
                    if (downloading || this._imgUrl == null)
                        _target.SetImageBitmap(this._defaultImage);
                }
            }
        }
        /// <summary>
        /// Assigning the same URL again does nothing; a different value, including null, resets the
        /// view to the default image.
        /// </summary>
        public string ImageUrl
        {
            get
            {
                return _imgUrl;
            }
            set
            {
                if (value != _imgUrl) {
                    _imgUrl = value;
                    LoadImage();
                }
            }
        }
        public AsyncImageLoader(ImageView target)
        {
            this._target = target ?? throw new Exception("target cannot be null");
        }
        /// <summary>
        /// Unlike the other constructor, this one does not set the default image on the view; it
        /// only starts the download.
        /// </summary>
        public AsyncImageLoader(ImageView target, string imgurl, Bitmap defaultimage)
        {
            this._defaultImage = defaultimage;
            this._imgUrl = imgurl;
            this._target = target;
            this.DownloadImage();
        }

        private void LoadImage()
        {
            _target.SetImageBitmap(_defaultImage);
            DownloadImage();
        }

        /// <summary>
        /// The completion handler compares against the _imgUrl field at the time it runs, not at
        /// the time the request started, so a response that arrives after the URL has changed is
        /// ignored.
        /// </summary>
        private void DownloadImage()
        {
            if (this.ImageUrl == null)
                return;

            downloading = true;

            // start the request
            CachedDownloadManager.Instance.StartRequest(_imgUrl, async obj =>
            {
                //validate response
                if (_imgUrl != obj.HttpRequest?.RequestUri?.OriginalString || obj.Canceled)
                    return;

                Bitmap bitmap;

                // Downsampling needs a size: either the view has already been measured or
                // ResizeToFit is given. When ResizeToFit is set, both dimensions come from it.
                if (this.ResizeImage && (_target.Width > 0 && _target.Height > 0 || this.ResizeToFit.HasValue))
                {
                    string path = (obj as CacheDownloadResponse)!.FilePath;

                    bitmap = await DecodeSampledBitmapFromFile(path, this.ResizeToFit?.Width ?? _target.Width, this.ResizeToFit?.Height ?? _target.Height);
                }
                else
                {
                    if (obj?.Content == null)
                        return;

                    bitmap = await BitmapFactory.DecodeByteArrayAsync(obj.Content, 0, obj.Content.Length);
                }


                //change image
                _target.SetImageBitmap(bitmap);
                downloading = false;

                this.ImageDidLoad?.Invoke(this, System.EventArgs.Empty);
            }, DownloadProgress, null);
        }
        /// <summary>
        /// This runs during the transfer, so a superseded image stops downloading instead of only
        /// being discarded at the end.
        /// </summary>
        private void DownloadProgress(DownloadProgress progress)
        {
            // if the image has changed cancel this download
            if (progress.Request.RequestUri.OriginalString != _imgUrl)
                progress.ShouldCancelDownload = true;
        }

        /// <summary>
        /// Picks the largest power of two that keeps both halved dimensions at or above the
        /// request. For a 4000x3000 image and a 1000x750 request, the halves are 2000x1500; the
        /// loop goes 1 to 2 to 4 and stops at 8, because 2000/8 &lt; 1000. The result is 4, which
        /// decodes to 1000x750.
        /// </summary>
        public static int calculateInSampleSize(BitmapFactory.Options options, int reqWidth, int reqHeight)
        {
            // Raw height and width of image
            int height = options.OutHeight;
            int width = options.OutWidth;
            int inSampleSize = 1;

            if (height > reqHeight || width > reqWidth)
            {

                // Calculate ratios of height and width to requested height and width
                int halfHeight = height / 2;
                int halfwidth = width / 2;

                // Calculate the largest inSampleSize value that is a power of 2 and keeps both
                // height and width larger than the requested height and width.
                while ((halfHeight / inSampleSize) >= reqHeight && (halfwidth / inSampleSize) >= reqWidth)
                {
                    inSampleSize *= 2;
                }
            }

            return inSampleSize;
        }
        /// <summary>
        /// Decodes in two passes: the first reads only the bounds into options, and the second
        /// decodes pixels at the computed sample size.
        /// </summary>
        public static async Task<Bitmap> DecodeSampledBitmapFromFile(string file, int reqWidth, int reqHeight)
        {
            // First decode with inJustDecodeBounds=true to check dimensions
            BitmapFactory.Options options = new BitmapFactory.Options();
            options.InJustDecodeBounds = true;
            BitmapFactory.DecodeFile(file, options);

            // Calculate inSampleSize
            options.InSampleSize = calculateInSampleSize(options, reqWidth, reqHeight);

            // Decode bitmap with inSampleSize set
            options.InJustDecodeBounds = false;

            return await BitmapFactory.DecodeFileAsync(file, options);
        }
    }
}
