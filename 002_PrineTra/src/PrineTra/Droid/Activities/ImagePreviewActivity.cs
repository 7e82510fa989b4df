/*
 * Full-screen viewer for an image file whose path arrives in the IMAGEURL extra, decoded into a
 * black, fit-centered ImageView. OnStop recycles the bitmap and detaches it to release its memory.
 * OnRestart decodes the file again when the view was left empty, so the image follows the activity
 * leaving and returning to the foreground. A decoding failure shows an alert that closes the
 * activity.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;
using Core.Droid;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Imagem", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ImagePreviewActivity : BaseActivity
    {
        ImageView iv;

        protected override void OnStop()
        {
            base.OnStop();

            try
            {
                // Only bitmap drawables are recycled. Clearing the view afterwards leaves Drawable
                // null, which is the condition OnRestart checks before reloading.
                if (iv.Drawable is BitmapDrawable)
                {
                    (iv.Drawable as BitmapDrawable).Bitmap.Recycle();
                    iv.SetImageDrawable(null);
                }
            }
            catch (Exception exception)
            {
                // Besides crash reporting, the error goes to the server log with the logged-in
                // user's email ("não logado" when nobody is signed in) and the current time as its
                // id.
                Microsoft.AppCenter.Crashes.Crashes.TrackError(exception);

                var logado = "não logado";
                if (AccountAPI.Instance.LoggedUser != null)
                {
                    logado = AccountAPI.Instance.LoggedUser.Email;
                }

                var id = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ssZ");
                GeralAPI.Instance.LogError(logado, "", exception.StackTrace, exception.Message, id);
            }
        }

        protected override void OnRestart()
        {
            base.OnRestart();

            var path = Intent.GetStringExtra("IMAGEURL");

            // Reload only when the drawable was cleared, so a restart that did not recycle keeps
            // the existing image.
            if (path != null && iv != null && iv.Drawable == null)
                CarregarImagem(path);
        }

        private void CarregarImagem(string path)
        {
            try
            {
                var drawable = new BitmapDrawable(Android.Graphics.BitmapFactory.DecodeFile(path));
                iv.SetImageDrawable(drawable);
            }
            catch (Java.Lang.OutOfMemoryError) {
                Alert("Atenção", "Seu dispositivo está sem memória disponível", () => Finish());
            }
            catch (Exception)
            {
                Alert("Atenção", "Erro ao carregar a imagem", () => Finish());
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            iv = new ImageView(this);
            iv.SetBackgroundColor(Android.Graphics.Color.Black);
            iv.SetScaleType(ImageView.ScaleType.FitCenter);
            SetContentView(iv);

            var path = Intent.GetStringExtra("IMAGEURL");

            if(path != null)
            {
                CarregarImagem(path);
            }
            else
            {
                // Without a path there is nothing to show, so the activity closes right away.
                Finish();
            }

            ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The action bar's up arrow behaves like the back button.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();

                return true;
            }
            else
                return base.OnOptionsItemSelected(item);
        }
    }
}
