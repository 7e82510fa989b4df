/*
 * Holds a white-label brand's names, URLs, contact e-mails, company identifiers and profession
 * settings. ListaEmailSuporte is the only computed member, and it derives an array from
 * EmailSuporte.
 */
using System;
using System.Collections.Generic;

namespace PrineTra
{
    public class WhiteLabel
    {

        #region "Properties"

        public int Id { get; set; }

        public string Apelido { get; set; }

        public string AppName { get; set; }

        public string Tema { get; set; }

        public string AdminUrl { get; set; }

        public string AppUrl { get; set; }

        public string UrlCorpoartivo { get; set; }

        public string EmailEnvio { get; set; }

        public string EmailSuporte { get; set; }

        public string NomeFantasia { get; set; }

        public string RazaoSocial { get; set; }

        public string Cnpj { get; set; }

        public int? LogoId { get; set; }

        public bool CriarDadosGateway { get; set; }

        public bool MultiplasProfissoes { get; set; }

        public Profissao ProfissaoPrimaria { get; set; }

        public List<Profissao> Profissoes { get; set; }

        public string UrlCadastro { get; set; }

        public string UrlAppIos { get; set; }

        public string UrlAppAndroid { get; set; }

        public string VideoChatAppId { get; set; }

        public string[] ListaEmailSuporte
        {
            get
            {
                // Splits on ';' on every read and returns a new array. "a;b" gives two entries,
                // and a trailing ';' adds an empty last entry. A null EmailSuporte throws
                // NullReferenceException.
                return this.EmailSuporte.Split(';');
            }
        }

        #endregion

    }
}
