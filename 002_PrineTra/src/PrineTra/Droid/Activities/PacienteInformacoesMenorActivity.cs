/*
 * Android screen for a minor's data: it loads the saved record, shows the newest status and the
 * list of files, lets the user mark emancipation, attach document photos and submit.
 * ViewDidCreated loads data through the base screen's LerDadosMenor and wires the click handlers
 * only when loading succeeds. Each upload button first sets _tipoArquivo from its view tag, and
 * the picked photo is then routed by SetarArquivo into DocFrente, DocVerso or DocEmancipado.
 * SaveClick passes the email and emancipation flag to AtualizarDadosMenor, and the
 * DadosMenorChanged callback closes the screen.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Ralnevex.Network;
using Ralnevex.UI;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Informações de Menor", Theme = "@style/AppThemeWithTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.UserPortrait)]
    public class PacienteInformacoesMenorActivity : PacienteInformacoesMenorScreen
    {
        #region Componentees

        [FromLayout]
        TextView tvEmail;
        [FromLayout]
        EditText etNewEmail;
        [FromLayout]
        CheckBox ckbEmancipado;
        [FromLayout]
        TextView tvArquivos;
        [FromLayout]
        TextView tvStatus;
        [FromLayout]
        Button btnInserirArquivoDoFrente;
        [FromLayout]
        Button btnInserirArquivoDocVerso;
        [FromLayout]
        Button btnInserirArquivoDoEmancipacao;

        /// <summary>
        /// Filled only when the loaded data has files, sorted newest first; otherwise it stays
        /// null.
        /// </summary>
        private DadosMenorArquivo[] Arquivos;

        /// <summary>
        /// Chooses which document slot SetarArquivo fills; starts as "Emancipado" and keeps its
        /// last value when a view tag is not recognised.
        /// </summary>
        private string _tipoArquivo = "Emancipado";

        #endregion

        public static readonly int PickImageCNHGalerry = 1000;
        /// <summary>
        /// Passes permission results to Xamarin.Essentials so that pending Permissions.RequestAsync
        /// calls can complete.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        protected override async void ViewDidCreated()
        {
            base.ViewDidCreated();

            ActionBar.SetDisplayHomeAsUpEnabled(true);

            tvEmail.Text = AccountAPI.Instance.LoggedUser?.Email;
            // Upload buttons stay Invisible and keep their layout space, while the file link is
            // Gone and takes no space until files exist.
            btnInserirArquivoDocVerso.Visibility = btnInserirArquivoDoEmancipacao.Visibility = btnInserirArquivoDoFrente.Visibility = Android.Views.ViewStates.Invisible;
            tvArquivos.Visibility = Android.Views.ViewStates.Gone;


            ShowLoading();
            var retorno = await LerDadosMenor();
            this.HideLoading();

            tvStatus.Text = "";

            if (retorno.Success && retorno.Data != null)
            {
                // A null Emancipado counts as not emancipated.
                ckbEmancipado.Checked = retorno.Data.Emancipado != null && retorno.Data.Emancipado.Value;
                btnInserirArquivoDocVerso.Visibility = btnInserirArquivoDoEmancipacao.Visibility = btnInserirArquivoDoFrente.Visibility = ckbEmancipado.Checked ? ViewStates.Visible : ViewStates.Invisible;

                if (retorno.Data.Arquivos.Any())
                {
                    tvArquivos.Visibility = Android.Views.ViewStates.Visible;
                    Arquivos = retorno.Data.Arquivos.OrderByDescending(z => z.Data).ToArray();
                    // Attached only when files exist, so tapping the link never opens an empty
                    // list.
                    tvArquivos.Click += TvArquivos_Click;
                }

                if (retorno.Data.Status != null && retorno.Data.Status.Any())
                {
                    // Only the status with the latest Data is shown; its numeric Status is cast to
                    // ResponsavelStatus for its description, and its Observacao goes on a second
                    // line.
                    var ultimoStatus = retorno.Data.Status.OrderByDescending(z => z.Data).First();
                    tvStatus.Text = ((ResponsavelStatus)ultimoStatus.Status).GetDescription();
                    tvStatus.Text += $"\r\n{ultimoStatus.Observacao}";
                    tvStatus.SetLines(2);

                    // The same status text is also shown in a dialog each time the screen loads.
                    this.Alert("Atenção", tvStatus.Text);
                }
                else
                {
                    tvStatus.Text = "Envie suas informações";
                }

                // The checkbox handler is wired only on the success path, after the initial
                // Checked value is set, so that setting it does not count as a user toggle.
                ckbEmancipado.Click += CkbEmancipado_Click;
            }
            else
            {
                // On a failed load or missing data the error is reported and the screen closes.
                ProcessError(retorno.Error);
                this.Finish();
            }

        }

        private void TvArquivos_Click(object sender, EventArgs e)
        {
            if (Arquivos != null)
            {
                var it = new Android.Content.Intent(this, typeof(ArquivosListActivity));
                // The file list goes to ArquivosListActivity as a JSON string under the "Arquivos"
                // extra.
                it.PutExtra("Arquivos", Newtonsoft.Json.JsonConvert.SerializeObject(Arquivos));
                this.StartActivity(it);
            }

        }

        private void CkbEmancipado_Click(object sender, EventArgs e)
        {
            btnInserirArquivoDocVerso.Visibility = btnInserirArquivoDoEmancipacao.Visibility = btnInserirArquivoDoFrente.Visibility = ckbEmancipado.Checked ? ViewStates.Visible : ViewStates.Invisible;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Removing a handler that was never attached does nothing, so this is fine even after
            // a failed load.
            ckbEmancipado.Click -= CkbEmancipado_Click;
            tvArquivos.Click -= TvArquivos_Click;
        }
        /// <summary>
        /// Stores the picked bytes, name and MIME type in the slot named by _tipoArquivo and adds a
        /// thumbs-up to that button's label; any other _tipoArquivo value changes nothing.
        /// </summary>
        protected void SetarArquivo(byte[] arquivo, string nome, string extensao)
        {
            if (this._tipoArquivo == "Emancipado")
            {
                this.DocEmancipado = new Docs
                {
                    Arquivo = arquivo,
                    Nome = nome,
                    Extensao = extensao
                };
                btnInserirArquivoDoEmancipacao.Text = "Documento Emancipação 👍";
            }
            else if (this._tipoArquivo == "PessoalFrente")
            {
                this.DocFrente = new Docs
                {
                    Arquivo = arquivo,
                    Nome = nome,
                    Extensao = extensao
                };
                btnInserirArquivoDoFrente.Text = "Documento Pessoal (frente) 👍";
            }
            else if (this._tipoArquivo == "PessoalVerso")
            {
                this.DocVerso = new Docs
                {
                    Arquivo = arquivo,
                    Nome = nome,
                    Extensao = extensao
                };
                btnInserirArquivoDocVerso.Text = "Documento Pessoal (verso) 👍";
            }
        }

        [Java.Interop.Export("SaveClick")]
        public async void SaveClick(View view)
        {
            // Email is required only when not emancipated; the check trims the text, but the
            // untrimmed text is what gets sent.
            if (!ckbEmancipado.Checked && string.IsNullOrEmpty(etNewEmail.Text.Trim()))
            {
                Alert("Atenção", "O campo email deve ser preenhido");
            }
            else
            {
                await AtualizarDadosMenor(etNewEmail.Text, ckbEmancipado.Checked);
            }
        }

        /// <summary>
        /// Requests StorageRead only when it is not already granted, and returns the final status.
        /// </summary>
        async Task<PermissionStatus> RequestPermissionAsync()
        {
            var status = await Permissions.CheckStatusAsync<Permissions.StorageRead>();

            if (status != PermissionStatus.Granted)
            {
                status = await Permissions.RequestAsync<Permissions.StorageRead>();
            }

            return status;
        }

        [Java.Interop.Export("UploadArquivosClick")]
        public async void UploadArquivosClick(View view)
        {
            if (await RequestPermissionAsync() == PermissionStatus.Granted)
            {
                // Tags "1", "2" and "3" select the front, back and emancipation slots; any other
                // tag keeps the previous slot.
                var tag = view.Tag.ToString();

                switch (tag)
                {
                    case "1":
                        _tipoArquivo = "PessoalFrente";
                        break;
                    case "2":
                        _tipoArquivo = "PessoalVerso";
                        break;
                    case "3":
                        _tipoArquivo = "Emancipado";
                        break;
                    default:
                        break;
                }

                var photo = await MediaPicker.PickPhotoAsync();

                // A cancelled pick returns null and leaves every slot unchanged.
                if (photo == null)
                    return;

                using (var stream = await photo.OpenReadAsync())
                using (var queryStream = new MemoryStream())
                {
                    // The whole photo is copied into memory; its MIME type comes from the file
                    // name through BaseActivity.GetMimeType.
                    stream.CopyTo(queryStream);
                    var arquivo = queryStream.ToArray();

                    this.SetarArquivo(arquivo, photo.FileName, BaseActivity.GetMimeType(photo.FileName));
                }
            }
            else
            {
                // When permission is denied, a dialog explains why it is needed. OK asks again but
                // does not restart the pick, so the user must tap the button once more.
                var alert = new Android.App.AlertDialog.Builder(this, Android.App.AlertDialog.ThemeHoloDark);

                alert.SetTitle("Anteção");
                alert.SetCancelable(false);
                alert.SetMessage("Precisamos que você nos de acesso para selecionar o arquivo em seu dispositivo. Ok?");
                alert.SetPositiveButton("OK", async (sender, e) =>
                {
                    await RequestPermissionAsync();
                    return;

                });
                // Show is posted to the UI thread because this code runs after an await.
                RunOnUiThread(() => alert.Show());
            }

        }

        #region OnEvent

        /// <summary>
        /// Runs after the minor's data has changed, and closes the screen.
        /// </summary>
        protected override void DadosMenorChanged()
        {
            this.Finish();
        }

        /// <summary>
        /// Empty, so an upload notification causes no change on this screen.
        /// </summary>
        protected override void ArquivoUploaded(string nomeArquivo)
        {

        }
        #endregion
    }
}
