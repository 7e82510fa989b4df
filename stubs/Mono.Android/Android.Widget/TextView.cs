// Stand-in for android.widget.TextView: keeps its text, hint and text attributes; setting the text runs
// the input filters and raises BeforeTextChanged, TextChanged and AfterTextChanged.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.Widget
{
    public partial class TextView : View
    {
        private string text = "";
        private IInputFilter[] filters = System.Array.Empty<IInputFilter>();

        public TextView(Context context) : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual string Text
        {
            get => text;
            set => SetTextAndNotify(value);
        }

        public ICharSequence TextFormatted
        {
            get => new SpannedString(text);
            set => SetTextAndNotify(value?.ToString());
        }

        public string Hint { get; set; }

        public Color CurrentTextColor { get; private set; } = Color.Black;

        /// <summary>
        /// Setting this stores the number as given, while the platform reads it as sp and keeps
        /// pixels.
        /// </summary>
        public float TextSize { get; set; }

        public Typeface Typeface { get; private set; }

        public GravityFlags Gravity { get; set; }

        public TextAlignment TextAlignment { get; set; }

        public InputTypes InputType { get; set; }

        public int MaxLines { get; private set; }

        public int Lines { get; private set; }

        public int SelectionStart { get; private set; }

        public int SelectionEnd { get; private set; }

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
        public event EventHandler<EditorActionEventArgs> EditorAction;

        public void SetText(ICharSequence text, BufferType type)
        {
            TextFormatted = text;
        }

        public void SetText(string text, BufferType type)
        {
            Text = text;
        }

        public void SetText(int resid)
        {
            Text = Android.Content.Res.Resources.System.GetString(resid);
        }

        public int Length() => text.Length;

        public void Append(string text)
        {
            // The whole text is replaced, so the filters see all of it and the events report start
            // 0 over the old length; the platform's append reports only the inserted part.
            Text = this.text + text;
        }

        public void SetFilters(IInputFilter[] filters)
        {
            this.filters = filters ?? System.Array.Empty<IInputFilter>();
        }

        public void SetTextColor(Color color)
        {
            CurrentTextColor = color;
        }

        public void SetTextSize(ComplexUnitType unit, float size)
        {
            TextSize = TypedValue.ApplyDimension(unit, size, Android.Content.Res.Resources.System.DisplayMetrics);
        }

        public void SetTypeface(Typeface tf, TypefaceStyle style)
        {
            // The given typeface is ignored and only the style kept; the platform derives the
            // styled face from tf.
            Typeface = new Typeface(style);
        }

        public bool TextIsSelectable { get; private set; }

        public void SetTextIsSelectable(bool selectable)
        {
            TextIsSelectable = selectable;
        }

        public void SetLines(int lines)
        {
            // MaxLines is left as it was, whereas the platform's setLines also sets the maximum to
            // the same count.
            Lines = lines;
        }

        public void SetMaxLines(int maxLines)
        {
            MaxLines = maxLines;
        }

        // The editor action key of the keyboard (Done, Search…) pressed in this view.
        public bool OnEditorAction(Android.Views.InputMethods.ImeAction actionCode)
        {
            var handler = EditorAction;
            if (handler == null)
                return false;
            var args = new EditorActionEventArgs(true, actionCode, null);
            handler(this, args);
            return args.Handled;
        }

        internal void SetSelectionRange(int start, int stop)
        {
            if (start < 0 || start > text.Length || stop < 0 || stop > text.Length)
                throw new IndexOutOfRangeException("setSelection(" + start + ", " + stop + ") out of bounds for length " + text.Length);
            SelectionStart = start;
            SelectionEnd = stop;
        }

        // The text goes through the input filters, then the text-changed events are raised, as on a device.
        private void SetTextAndNotify(string value)
        {
            value ??= "";
            foreach (var f in filters)
            {
                var r = f.FilterFormatted(new SpannedString(value), 0, value.Length, new SpannedString(""), 0, 0);
                if (r != null)
                    value = r.ToString();
            }
            var old = text;
            BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(old, 0, old.Length, value.Length));
            text = value;
            // The cursor goes to the end of the new text; on the platform setText leaves an
            // EditText's cursor at the start, and a plain TextView reports -1.
            SelectionStart = SelectionEnd = value.Length;
            TextChanged?.Invoke(this, new TextChangedEventArgs(value, 0, old.Length, value.Length));
            AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(new SpannedString(value)));
        }

        internal override void ApplyXmlAttributes(IAttributeSet attrs)
        {
            base.ApplyXmlAttributes(attrs);
            var t = attrs.GetAttributeValue(Dimension.AndroidNs, "text");
            if (t != null)
                Text = XmlText(t);
            var h = attrs.GetAttributeValue(Dimension.AndroidNs, "hint");
            if (h != null)
                Hint = XmlText(h);
            var lines = attrs.GetAttributeIntValue(Dimension.AndroidNs, "lines", 0);
            if (lines > 0)
                Lines = lines;
            var maxLines = attrs.GetAttributeIntValue(Dimension.AndroidNs, "maxLines", 0);
            if (maxLines > 0)
                MaxLines = maxLines;
            var maxLength = attrs.GetAttributeIntValue(Dimension.AndroidNs, "maxLength", -1);
            if (maxLength >= 0)
                SetFilters(new IInputFilter[] { new InputFilterLengthFilter(maxLength) });
            var inputType = attrs.GetAttributeValue(Dimension.AndroidNs, "inputType");
            if (inputType != null)
                InputType = ParseInputType(inputType);
        }

        // A literal (with aapt's escapes) or the value of the @string resource it names.
        internal static string XmlText(string value)
        {
            if (value.StartsWith("@", StringComparison.Ordinal))
                return ResourceTable.ResolveValue(value);
            return ResourceTable.UnescapeLiteral(value);
        }

        private static InputTypes ParseInputType(string value)
        {
            InputTypes result = 0;
            foreach (var part in value.Split('|'))
            {
                switch (part.Trim())
                {
                    case "text": result |= InputTypes.ClassText; break;
                    case "number": result |= InputTypes.ClassNumber; break;
                    case "numberPassword": result |= InputTypes.ClassNumber | InputTypes.NumberVariationPassword; break;
                    case "phone": result |= InputTypes.ClassPhone; break;
                    case "date":
                    case "datetime": result |= InputTypes.ClassDatetime; break;
                    case "textEmailAddress": result |= InputTypes.ClassText | InputTypes.TextVariationEmailAddress; break;
                    case "textPassword": result |= InputTypes.ClassText | InputTypes.TextVariationPassword; break;
                    case "textVisiblePassword": result |= InputTypes.ClassText | InputTypes.TextVariationVisiblePassword; break;
                    case "textMultiLine": result |= InputTypes.ClassText | InputTypes.TextFlagMultiLine; break;
                    case "textCapCharacters": result |= InputTypes.ClassText | InputTypes.TextFlagCapCharacters; break;
                    case "textCapWords": result |= InputTypes.ClassText | InputTypes.TextFlagCapWords; break;
                    case "textCapSentences": result |= InputTypes.ClassText | InputTypes.TextFlagCapSentences; break;
                    case "textNoSuggestions": result |= InputTypes.ClassText | InputTypes.TextFlagNoSuggestions; break;
                    // Any other name falls back to the text class: number|numberDecimal gives 2|1
                    // = 3, the phone class, where the platform gives the number class with its
                    // decimal flag.
                    default: result |= InputTypes.ClassText; break;
                }
            }
            return result;
        }

        public enum BufferType
        {
            Normal = 0,
            Spannable = 1,
            Editable = 2,
        }

        public partial class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, Android.Views.InputMethods.ImeAction actionId, KeyEvent e)
            {
                Handled = handled;
                ActionId = actionId;
                Event = e;
            }

            public bool Handled { get; set; }

            public Android.Views.InputMethods.ImeAction ActionId { get; }

            public KeyEvent Event { get; }
        }
    }
}
