/*
 * Edits the logged-in professional's phone and address. ViewDidCreated loads the data and then
 * caps each field's length. The ReloadData override fills the fields from
 * PsicologoAPI.Instance.Info. SaveClick passes the current texts to the inherited Save, in that
 * method's parameter order.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Ralnevex.UI;

namespace PrineTra.Droid.Activities
{
	[Activity(
		Label = "Perfil",
		Theme = "@style/AppThemeWithTitle",
		ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
	public class PerfilActivity : DoctorProfileScreen
	{
		[FromLayout] private EditText etPhone;
		[FromLayout] private EditText etStreet;
		[FromLayout] private EditText etZip;
		[FromLayout] private EditText etComplement;
		[FromLayout] private EditText etCity;
		[FromLayout] private EditText etState;
		[FromLayout] private EditText etNumber;

		protected override void ViewDidCreated()
		{
			base.ViewDidCreated();

			LoadData();
			this.ActionBar.SetDisplayHomeAsUpEnabled(true);

			// Each filter caps the field's character count, so longer typed or pasted text is cut
			// to the limit.
			etPhone.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(15) });
			etZip.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(8) });
			etCity.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(150) });
			etStreet.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(250) });
			etComplement.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(70) });
			etState.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(30) });
			etNumber.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterLengthFilter(50) });
		}

		protected override void ReloadData()
		{
			var user = PsicologoAPI.Instance.Info;
			etPhone.Text = user.Telefone;

			// Writes an empty address onto the shared info object. After this the `?.` reads below
			// never meet null, and the fields simply show empty values.
			if (user.Endereco == null)
				user.Endereco = new Endereco();

			etStreet.Text = user.Endereco?.Logradouro;
			etZip.Text = user.Endereco?.CEP;
			etComplement.Text = user.Endereco?.Complemento;
			etCity.Text = user.Endereco?.Cidade;
			etState.Text = user.Endereco?.Estado;
			etNumber.Text = user.Endereco?.Numero;
		}

		[Java.Interop.Export()]
		public void SaveClick(Android.Views.View view)
		{
			// The order matters: Save takes complement before zip and number before state, unlike
			// the order the fields are declared.
			this.Save(
				 etPhone.Text,
				 etStreet.Text,
				 etComplement.Text,
				 etZip.Text,
				 etCity.Text,
				 etNumber.Text,
				 etState.Text);
		}

	}
}
