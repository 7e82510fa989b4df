/*
 * Base activity for the progress screens of Dass, FormularioNutricao and
 * FormularioOrientacaoFisica forms. AbrirCadastroWeb swaps the layout for a WebView showing the
 * web form for the white-label profession, and CloseWebViewClientDass ends that flow.
 * LoadMoodProgress collects one patient's forms, keeps those dated in a given month and year, and
 * passes them to the matching abstract ProgressLoaded overload. The forms come from the logged-in
 * patient's own info, or are fetched for PacienteId when a professional is logged in.
 */
using Android.Webkit;
using PrineTra.Droid.Activities;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace PrineTra
{
    public abstract class DaasProgressScreen : BaseActivity
    {
        public bool ForcarAbrir { get; set; }

        /// <summary>
        /// Read only on the professional path, where it must be set before LoadMoodProgress runs,
        /// since .Value throws InvalidOperationException when it is null.
        /// </summary>
        public int? PacienteId { get; set; }

        /// <summary>
        /// Subclasses render one form type each, and each load calls at most one overload.
        /// </summary>
        protected abstract void ProgressLoaded(Dass[] daas);
        protected abstract void ProgressLoaded(FormularioNutricao[] daas);
        protected abstract void ProgressLoaded(FormularioOrientacaoFisica[] daas);

        protected void AbrirCadastroWeb()
        {
            // The WebView is built in code and becomes the whole content view, replacing the
            // screen's layout.
            var webview = new WebView(this);
            webview.SetWebViewClient(new CloseWebViewClientDass(this));
            webview.Settings.JavaScriptEnabled = true;
            webview.Settings.DomStorageEnabled = true;
            webview.Settings.LoadWithOverviewMode = true;

            SetContentView(webview);

            // Default form link for every profession type other than Nutricao and
            // OrientacaoFisica. Those two replace the link and also set the title, and every link
            // carries the uuid from PacienteAPI.Instance.MyInfo.
            var link = AppStyle.Instance.WhiteLabel.AppUrl + "AvaliacaoReport/cadastroDaas.aspx?prosseguir=1" + "&uuid=" + PacienteAPI.Instance.MyInfo.Uuid.ToString();

            if (WhiteLabelConfiguration.ProfissaoTipo == (int)ProfissoesImplementadas.Nutricao)
            {
                Title = "Progresso Nutricional";
                link = AppStyle.Instance.WhiteLabel.AppUrl + "AvaliacaoReport/cadastroRiscoNutricional.aspx?prosseguir=1" + "&uuid=" + PacienteAPI.Instance.MyInfo.Uuid.ToString();
            }
            else if (WhiteLabelConfiguration.ProfissaoTipo == (int)ProfissoesImplementadas.OrientacaoFisica)
            {
                Title = "Progresso Orientação Fisica";
                link = AppStyle.Instance.WhiteLabel.AppUrl + "AvaliacaoReport/cadastroOrientacaoFisica.aspx?prosseguir=1" + "&uuid=" + PacienteAPI.Instance.MyInfo.Uuid.ToString();
            }

            webview.LoadUrl(link);
        }

        protected void NovoDaas()
        {
            AbrirCadastroWeb();
        }


        protected async void LoadMoodProgress(int year, int month)
        {
            ShowLoading();

            // Dates are parsed with pt-BR culture in the fixed dd/MM/yyyy pattern, and a string in
            // any other shape throws FormatException.
            var ptBr = new CultureInfo("pt-BR");

            var daas = new List<Dass>();
            var daasAjustado = new List<Dass>();
            var formNutricao = new List<FormularioNutricao>();
            var formNutricaoAjustado = new List<FormularioNutricao>();
            var formOrientacaoFisica = new List<FormularioOrientacaoFisica>();
            var formOrientacaoFisicaAjustado = new List<FormularioOrientacaoFisica>();


            // The patient path reads cached MyInfo and chooses by
            // WhiteLabelConfiguration.ProfissaoTipo. The professional path chooses by
            // PsicologoAPI.Instance.Info.TipoProfissao and fetches the forms for PacienteId.
            if (AccountAPI.Instance.LoggedUser.IsPacient)
            {
                if (WhiteLabelConfiguration.ProfissaoTipo == (int)ProfissoesImplementadas.Psicologia)
                {
                    daas.AddRange(PacienteAPI.Instance.MyInfo.Daas);
                }
                else if (WhiteLabelConfiguration.ProfissaoTipo == (int)ProfissoesImplementadas.Nutricao)
                {
                    formNutricao.AddRange(PacienteAPI.Instance.MyInfo.FormularioNutricao);
                }
                else if (WhiteLabelConfiguration.ProfissaoTipo == (int)ProfissoesImplementadas.OrientacaoFisica)
                {
                    formOrientacaoFisica.AddRange(PacienteAPI.Instance.MyInfo.FormularioOrientacaoFisica);
                }
            }
            else if (PsicologoAPI.Instance.Info.TipoProfissao == (int)ProfissoesImplementadas.Psicologia)
            {
                ShowLoading();
                var daasResult = await PsicologoAPI.Instance.ListarDass(PacienteId.Value);
                HideLoading();

                if (daasResult.Success)
                {
                    daas.AddRange(daasResult.Data);
                }
                else
                {
                    // On error the list stays empty, so the filter keeps nothing and no
                    // ProgressLoaded call follows.
                    ProcessError(daasResult.Error);
                }
            }
            else if (PsicologoAPI.Instance.Info.TipoProfissao == (int)ProfissoesImplementadas.Nutricao)
            {
                ShowLoading();
                var daasResult = await PsicologoAPI.Instance.ListarFormularioNutricao(PacienteId.Value);
                HideLoading();

                if (daasResult.Success)
                {
                    formNutricao.AddRange(daasResult.Data);
                }
                else
                {
                    ProcessError(daasResult.Error);
                }
            }
            else if (PsicologoAPI.Instance.Info.TipoProfissao == (int)ProfissoesImplementadas.OrientacaoFisica)
            {
                ShowLoading();
                var daasResult = await PsicologoAPI.Instance.ListarFormularioOrientacaoFisica(PacienteId.Value);
                HideLoading();

                if (daasResult.Success)
                {
                    formOrientacaoFisica.AddRange(daasResult.Data);
                }
                else
                {
                    ProcessError(daasResult.Error);
                }
            }

            // Example: with month 3, a Data of 15/03 in the requested year is kept, while 15/04 of
            // that year or 15/03 of another year is dropped.
            foreach (var dass in daas)
            {
                var dataTime = DateTime.ParseExact(dass.Data, "dd/MM/yyyy", ptBr);
                if (dataTime.Month == month && dataTime.Year == year)
                {
                    daasAjustado.Add(dass);
                }
            }


            foreach (var nutri in formNutricao)
            {
                var dataTime = DateTime.ParseExact(nutri.Data, "dd/MM/yyyy", ptBr);
                if (dataTime.Month == month && dataTime.Year == year)
                {
                    formNutricaoAjustado.Add(nutri);
                }
            }


            foreach (var orient in formOrientacaoFisica)
            {
                // Physical-orientation forms carry their date in DataFormato rather than Data.
                var dataTime = DateTime.ParseExact(orient.DataFormato, "dd/MM/yyyy", ptBr);
                if (dataTime.Month == month && dataTime.Year == year)
                {
                    formOrientacaoFisicaAjustado.Add(orient);
                }
            }



            // Closes the indicator opened at the start; on the patient path no fetch runs, so this
            // is the only hide.
            HideLoading();

            // The branches above fill at most one source list, so at most one adjusted list can be
            // non-empty. If the month has no forms, no ProgressLoaded runs and the screen keeps
            // what it already showed.
            if (daasAjustado.Any())
            {
                ProgressLoaded(daasAjustado.ToArray());
            }
            else if (formNutricaoAjustado.Any())
            {
                ProgressLoaded(formNutricaoAjustado.ToArray());
            }
            else if (formOrientacaoFisicaAjustado.Any())
            {
                ProgressLoaded(formOrientacaoFisicaAjustado.ToArray());
            }
        }
    }
}
