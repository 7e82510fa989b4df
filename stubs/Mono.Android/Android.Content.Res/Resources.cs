// Stand-in for android.content.res.Resources: the app's resources by id (strings, colours, dimensions,
// drawables as blank placeholders) read through the ResourceTable, and the Device's display metrics.
using System;
using Android.Graphics.Drawables;
using Android.Util;

namespace Android.Content.Res
{
    public partial class Resources : Java.Lang.Object
    {
        private Resources()
        {
        }

        // The Device has one set of resources: the framework's and the installed app's.
        public static Resources System { get; } = new Resources();

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics
        {
            WidthPixels = 1080,
            HeightPixels = 1920,
            Density = 3f,
            ScaledDensity = 3f,
        };

        public string GetString(int id)
        {
            var v = ResourceTable.TryGetEntry(id, out var type, out _) && type == "string" ? ResourceTable.GetValue(id) : null;
            if (v == null)
                throw new NotFoundException("String resource ID #0x" + id.ToString("x"));
            return ResourceTable.ResolveValue(v);
        }

        public int GetColor(int id)
        {
            if (!ResourceTable.TryGetEntry(id, out var type, out var name) || type != "color")
                throw new NotFoundException("Color resource ID #0x" + id.ToString("x"));
            var v = ResourceTable.GetValue(id);
            if (v == null)
                throw new NotFoundException("Color resource ID #0x" + id.ToString("x") + " (" + name + ")");
            return ResourceTable.ParseColor(v);
        }

        // A drawable resource comes back as a blank placeholder that remembers which one it is.
        public Drawable GetDrawable(int id)
        {
            if (!ResourceTable.TryGetEntry(id, out var type, out var name) || (type != "drawable" && type != "mipmap" && type != "color"))
                throw new NotFoundException("Drawable resource ID #0x" + id.ToString("x"));
            if (type == "color")
                return new ColorDrawable(new Android.Graphics.Color(GetColor(id)));
            return new Drawable { ResourceId = id, ResourceName = name };
        }

        public partial class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }
    }
}
