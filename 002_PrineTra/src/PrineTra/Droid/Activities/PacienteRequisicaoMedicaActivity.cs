/*
 * Collects four documents one at a time and sends them together. Each button records in
 * ArquivoUpload which document is being chosen and opens the system picker; OnActivityResult reads
 * the picked file into memory and stores its bytes, name and type in the properties of that
 * document. Sending is allowed only once all four are set. On opening, the latest status of
 * earlier sendings is read and shown.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Widget;
using Core.Droid;
using Ralnevex.UI;

namespace PrineTra.Droid.Activities
{
    /// <summary>
    /// Sends the documents the plan asks for before care is released: the medical requisition,
    /// the plan card and both sides of an identity document, each picked from the device; shows
    /// where the last sending stands.
    /// </summary>
    [Activity(Label = "Requisição Médica", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class PacienteRequisicaoMedicaActivity : PacienteRequisicaoMedicaScreen
    {
        /// <summary>
        /// Request code that lets OnActivityResult tell this picker's result apart from any other.
        /// </summary>
        private const int PICK_FILE = 300;

        [FromLayout] private TextView tvStatus;
        [FromLayout] private Button btRequisicao;
        [FromLayout] private Button btCarteira;
        [FromLayout] private Button btDocFrente;
        [FromLayout] private Button btDocVerso;
        [FromLayout] private Button btEnviar;

        protected override async void ViewDidCreated()
        {
            base.ViewDidCreated();
            ActionBar?.SetDisplayHomeAsUpEnabled(true);

            // The four buttons differ only in the document kind they set before opening the
            // picker.
            btRequisicao.Click += new SingleClick((sender, e) => Escolher(TipoArquivo.Requisicao)).Click;
            btCarteira.Click += new SingleClick((sender, e) => Escolher(TipoArquivo.Carteira)).Click;
            btDocFrente.Click += new SingleClick((sender, e) => Escolher(TipoArquivo.DocPessoalFrente)).Click;
            btDocVerso.Click += new SingleClick((sender, e) => Escolher(TipoArquivo.DocPessoalVerso)).Click;
            btEnviar.Click += new SingleClick(async (sender, e) =>
            {
                // The request needs all four files (PacienteAPI.SalvarRequisicaoMedica).
                if (Requisicao == null || CarteiraPlano == null || DocPessoalFrente == null || DocPessoalVerso == null)
                {
                    Alert("Atenção", "Escolha os quatro documentos antes de enviar.");
                    return;
                }
                // Arguments go in groups of three per document (bytes, name, type), in the order
                // requisition, plan card, document front, document back.
                var res = await EnviarRequisicao(Requisicao, RequisicaoNome, RequisicaoMime,
                                                 CarteiraPlano, CarteiraPlanoNome, CarteiraPlanoMime,
                                                 DocPessoalFrente, DocPessoalFrenteNome, DocPessoalFrenteMime,
                                                 DocPessoalVerso, DocPessoalVersoNome, DocPessoalVersoMime);
                if (res.Success)
                    Alert("Obrigada", "Seus documentos foram enviados e serão analisados.", Finish);
                else
                    ProcessError(res.Error);
            }).Click;

            // The status is read after the handlers are attached, so the buttons already work
            // while it loads.
            var requisicao = await LerRequisicoes();
            if (requisicao.Success)
            {
                // The status with the latest date wins; a missing result, a missing status list or
                // an empty one gives null and the prompt text.
                var status = requisicao.Data?.Status?.OrderBy(s => s.Data).LastOrDefault();
                // A status dated 5 March 2024 shows as 05/03/2024 followed by a dash and its note.
                tvStatus.Text = status == null ? "Envie os documentos abaixo." : $"{status.Data:dd/MM/yyyy} - {status.Observacao}";
            }
            else
            {
                ProcessError(requisicao.Error);
            }
        }

        private void Escolher(TipoArquivo tipo)
        {
            // The picker's result does not say which button opened it, so the kind is kept here
            // for OnActivityResult to read.
            ArquivoUpload = tipo;
            var intent = new Intent(Intent.ActionGetContent);
            // Any type is asked for, narrowed to images and PDFs through ExtraMimeTypes.
            intent.SetType("*/*");
            intent.PutExtra(Intent.ExtraMimeTypes, new[] { "image/*", "application/pdf" });
            StartActivityForResult(Intent.CreateChooser(intent, "Selecione o arquivo"), PICK_FILE);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // A cancelled pick, an empty result or another request code leaves the stored
            // documents as they were.
            if (requestCode != PICK_FILE || resultCode != Result.Ok || data?.Data == null)
                return;

            byte[] arquivo;
            // The whole file is copied into memory, so its size is held in full until it is sent
            // or replaced.
            using (var input = ContentResolver.OpenInputStream(data.Data))
            using (var copia = new MemoryStream())
            {
                input.CopyTo(copia);
                arquivo = copia.ToArray();
            }
            // The name is the last segment of the URI's path, and the type is derived from that
            // name by GetMimeType.
            var nome = Path.GetFileName(data.Data.Path);
            var mime = GetMimeType(nome);

            // Picking again for the same document replaces its earlier bytes, name and type and
            // relabels its button.
            switch (ArquivoUpload)
            {
                case TipoArquivo.Requisicao:
                    Requisicao = arquivo; RequisicaoNome = nome; RequisicaoMime = mime;
                    btRequisicao.Text = "Requisição médica: " + nome;
                    break;
                case TipoArquivo.Carteira:
                    CarteiraPlano = arquivo; CarteiraPlanoNome = nome; CarteiraPlanoMime = mime;
                    btCarteira.Text = "Carteira do plano: " + nome;
                    break;
                case TipoArquivo.DocPessoalFrente:
                    DocPessoalFrente = arquivo; DocPessoalFrenteNome = nome; DocPessoalFrenteMime = mime;
                    btDocFrente.Text = "Documento (frente): " + nome;
                    break;
                case TipoArquivo.DocPessoalVerso:
                    DocPessoalVerso = arquivo; DocPessoalVersoNome = nome; DocPessoalVersoMime = mime;
                    btDocVerso.Text = "Documento (verso): " + nome;
                    break;
            }
        }
    }
}
