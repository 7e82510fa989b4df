/*
 * A four-digit numeric code entry shown as four image slots. Key presses on the view itself build
 * _code: digits come from the top row or the numpad, Del removes the last digit, and AdjustChars
 * fills the slots. Separately, text in the EditText is cut to four characters and drawn into the
 * same slots, but it does not change _code, which is the only value Code returns. Gaining focus or
 * tapping a slot raises the soft keyboard, and losing focus hides it.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Ralnevex.UI;
using Core.Droid;
using System;

namespace PrineTra.Droid.Views
{
	public class CodeView : LinearLayout
	{
		[FromLayout] EditText etCode;

		[FromLayout] ImageView ivOne;
		[FromLayout] ImageView ivTwo;
		[FromLayout] ImageView ivThree;
		[FromLayout] ImageView ivFour;

		public string Code => _code;
		string _code = "";

		public CodeView(Context context) : base(context)
		{
			Initialize();
		}

		public CodeView(Context context, IAttributeSet attrs) :
			base(context, attrs)
		{
			Initialize();
		}

		public CodeView(Context context, IAttributeSet attrs, int defStyle) :
			base(context, attrs, defStyle)
		{
			Initialize();
		}

		/// <summary>
		/// Guards against re-entry, because setting etCode.Text inside its own TextChanged handler
		/// raises the event again.
		/// </summary>
		bool adjusting = false;
		ImageView[] spaces;

		private void Initialize()
		{
			AutoLayout.AutoLayoutViewGroup(this, Context);


			spaces = new ImageView[] { ivOne, ivTwo, ivThree, ivFour };
			foreach (var sp in spaces)
			{
				sp.Clickable = true;
				sp.Click += new SingleClick(Sp_Click).Click;
			}

			etCode.TextChanged += EtCode_TextChanged;


			this.Focusable = true;
			this.FocusableInTouchMode = true;
			this.KeyPress += Handle_KeyPress;
		}
		public override IInputConnection OnCreateInputConnection(EditorInfo outAttrs)
		{
			// Asks the keyboard for a number layout.
			outAttrs.InputType = InputTypes.ClassNumber;
			return base.OnCreateInputConnection(outAttrs);
		}

		private void Handle_KeyPress(object sender, View.KeyEventArgs e)
		{
			if (e.KeyCode == Keycode.Back)
			{
				// Back is left unhandled so the default behaviour, such as closing the keyboard,
				// still runs.
				e.Handled = false;
				return;
			}

			// Only the key-up event counts, so each press adds one digit and not two.
			if (e.Event.Action != KeyEventActions.Up)
				return;

			if (e.KeyCode == Keycode.Del)
			{
				if (_code.Length > 0)
				{
					_code = _code.Substring(0, _code.Length - 1);
					AdjustChars();
				}
				return;
			}
			if (_code.Length >= 4)
				return;

			int symb;
			var acc = e.KeyCode;
			// Digits are taken by offset from the zero key, so Keycode.Num7 gives 7.
			if (acc >= Keycode.Num0 && acc <= Keycode.Num9)
				symb = (int)acc - (int)Keycode.Num0;
			else if (acc >= Keycode.Numpad0 && acc <= Keycode.Numpad9)
				symb = (int)acc - (int)Keycode.Numpad0;
			else
				return;

			_code = _code + symb.ToString();

			AdjustChars();
		}

		private void AdjustChars()
		{
			var drwFull = GetDrawable(Resource.Drawable.ic_empty_pass);
			for (int i = 0; i < spaces.Length; i++)
			{
				// Slot i is filled when i is less than the code length, so "12" fills the first
				// two slots and clears the other two.
				spaces[i].SetImageDrawable(i < _code.Length ? drwFull : null);
			}
		}

		protected override void OnFocusChanged(bool gainFocus, [GeneratedEnum] FocusSearchDirection direction, Rect previouslyFocusedRect)
		{
			base.OnFocusChanged(gainFocus, direction, previouslyFocusedRect);
			if (gainFocus)
			{
				// Gaining focus reuses the slot-tap path to force the soft keyboard open.
				Sp_Click(null, EventArgs.Empty);
			}
			else
			{
				var imm = (InputMethodManager)Context.GetSystemService(Context.InputMethodService);
				imm.HideSoftInputFromWindow(WindowToken, 0);
			}
		}

		private void EtCode_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			if (adjusting)
				return;
			adjusting = true;
			if (etCode.Text.Length > 4)
			{
				etCode.Text = etCode.Text.Substring(0, 4);
				etCode.SetSelection(etCode.Text.Length);
			}
			var drwFull = GetDrawable(Resource.Drawable.ic_empty_pass);
			for (int i = 0; i < spaces.Length; i++)
			{
				spaces[i].SetImageDrawable(i < etCode.Text.Length ? drwFull : null);
			}
			adjusting = false;
		}

		private void Sp_Click(object sender, EventArgs e)
		{
			RequestFocus();
			var imm = (InputMethodManager)Context.GetSystemService(Context.InputMethodService);
			imm.ShowSoftInput(this, ShowFlags.Forced);
		}

		public void Clear()
		{
			_code = etCode.Text = "";
		}

		private Drawable GetDrawable(int id)
		{
			return Context.Resources.GetDrawable(id);
		}
	}
}
