/*
 * Works out the hour offset between the server clock and the device clock each time the app
 * returns to the foreground with a user logged in. activeActivity holds the most recently started
 * activity and is cleared only when that same activity stops. When a start finds it null, no
 * activity was visible, so a server-date request runs in the background and writes the rounded
 * difference into the logged user.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Android.App;
using Ralnevex.Network;

namespace PrineTra.Droid
{
    public class LifecycleCallbacks : Java.Lang.Object, Application.IActivityLifecycleCallbacks
    {
        private Activity activeActivity;

        public void OnActivityCreated(Activity activity, Android.OS.Bundle savedInstanceState)
        {
        }

        public void OnActivityDestroyed(Activity activity)
        {
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivityResumed(Activity activity)
        {
        }

        public void OnActivitySaveInstanceState(Activity activity, Android.OS.Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
            // Android starts the next activity before it stops the previous one, so moving between
            // screens inside the app never finds this null; only the first start or a return from
            // the background does.
            if (activeActivity == null)
            {
                if (AccountAPI.Instance.LoggedUser != null)
                {
                    // Fire and forget: the task is not awaited, so the callback returns at once
                    // and the offset is updated whenever the request finishes; on a failed result
                    // nothing changes.
                    var task = Task.Run(async () =>
                    {
                        var resultado = await GeralAPI.Instance.GetDataServidor();

                        if (resultado.Success)
                        {
                            // The server date is parsed with the "r" (RFC 1123) pattern. Example:
                            // server 14:00, device 11:00 gives +3 hours, rounded to 3, stored as
                            // -3.
                            var dateObj = DateTime.ParseExact(resultado.Data.Data, "r", CultureInfo.InvariantCulture, DateTimeStyles.None);
                            var dateNow = DateTime.Now;
                            var timeSpan = dateObj - dateNow;
                            var totalHours = (int)Math.Round(timeSpan.TotalHours);
                            AccountAPI.Instance.LoggedUser.TimeZoneHourDif = totalHours * -1;
                        }
                    });
                }
            }
            this.activeActivity = activity;
        }

        public void OnActivityStopped(Activity activity)
        {
            if (activity == this.activeActivity)
            {
                this.activeActivity = null;
            }
        }
    }
}
