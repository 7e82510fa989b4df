/*
 * Docs carries one picked file as name, extension and bytes. PacienteInformacoesMenorScreen is a
 * base that reads the LerDadosMenor data and uploads single files. Its AtualizarDadosMenor saves
 * the email and the emancipado flag, then uploads whichever of the three held Docs have bytes. It
 * reports back to the subclass through ArquivoUploaded and DadosMenorChanged.
 */
using System;
using Ralnevex.Network;


namespace PrineTra
{
    public class Docs
    {
        public string Nome { get; set; }
        public string Extensao { get; set; }
        public byte[] Arquivo { get; set; }
    }

    public abstract class PacienteInformacoesMenorScreen : BaseActivity
    {
        #region Fields
        /// <summary>
        /// The subclass fills these; a null Docs or a null Arquivo means nothing to send, and
        /// AtualizarDadosMenor skips it.
        /// </summary>
        protected Docs DocFrente;
        protected Docs DocVerso;
        protected Docs DocEmancipado;
        #endregion

        #region Properties
        #endregion

        #region Abstract Methods
        protected abstract void ArquivoUploaded(string nomeArquivo);
        protected abstract void DadosMenorChanged();
        #endregion

        #region Protected Methods
        protected async System.Threading.Tasks.Task<ServiceResult<DadosMenor>> LerDadosMenor()
        {
            ShowLoading();
            var res = await PacienteAPI.Instance.LerDadosMenor();
            HideLoading();
            return res;
        }

        /// <summary>
        /// This helper always uses the EnviarArquivoEmancipado endpoint. ArquivoUploaded is called
        /// from the success alert's callback, not directly.
        /// </summary>
        protected async System.Threading.Tasks.Task EnviarArquivoMenor(byte[] arquivo, string nome, string mime)
        {
            ShowLoading();
            var res = await PacienteAPI.Instance.EnviarArquivoEmancipado(arquivo, nome, mime);
            HideLoading();
            if (res.Success)
            {
                Alert("Atenção", "Arquivo enviado com sucesso!", () =>
                {
                    ArquivoUploaded(nome);
                });
            }
            else
                ProcessError(res.Error);
        }

        protected async System.Threading.Tasks.Task AtualizarDadosMenor(string newemail, bool emancipado)
        {
            // The email may be blank only when emancipado is true.
            if (!emancipado && string.IsNullOrWhiteSpace(newemail))
            {
                Alert("Atenção", "O campo e-mail é obrigatório.");
                return;
            }
            ShowLoading();
                var res = await PacienteAPI.Instance.AlterarDadosMenor(newemail, emancipado);
            HideLoading();

            // The data call's result is checked only at the end, so the files are still sent if
            // that call failed. Uploads run in the order emancipation, front, back, each through
            // the same endpoint with Extensao passed as the mime argument. The first failing
            // upload shows its error and returns, skipping the later uploads and the data result.
            if (DocEmancipado != null && DocEmancipado.Arquivo != null)
            {
                ShowLoading();
                var resEmancipado = await PacienteAPI.Instance.EnviarArquivoEmancipado(DocEmancipado.Arquivo, DocEmancipado.Nome, DocEmancipado.Extensao);
                HideLoading();
                if (!resEmancipado.Success)
                {
                    ProcessError(resEmancipado.Error);
                    return;
                }
            }

            if (DocFrente != null && DocFrente.Arquivo != null)
            {
                ShowLoading();
                var resFrente = await PacienteAPI.Instance.EnviarArquivoEmancipado(DocFrente.Arquivo, DocFrente.Nome, DocFrente.Extensao);
                HideLoading();
                if (!resFrente.Success)
                {
                    ProcessError(resFrente.Error);
                    return;
                }
            }

            if (DocVerso != null && DocVerso.Arquivo != null)
            {
                ShowLoading();
                var resVerso = await PacienteAPI.Instance.EnviarArquivoEmancipado(DocVerso.Arquivo, DocVerso.Nome, DocVerso.Extensao);
                HideLoading();
                if (!resVerso.Success)
                {
                    ProcessError(resVerso.Error);
                    return;
                }
            }

            // Reached only when every attempted upload succeeded; DadosMenorChanged then runs from
            // the success alert's callback.
            if (res.Success)
            {
                Alert("Atenção", "Alteração dos dados realizada com sucesso!", () =>
                {
                    DadosMenorChanged();

                });

            }
            else
                ProcessError(res.Error);


        }
        #endregion
    }
}
