/*
 * Holds a white-label configuration with its support e-mails already split into a list.
 * ProfissoesDisponiveis picks the professions to offer from AppStyle.Instance.WhiteLabel and
 * AccountAPI.Instance.LoggedUser rather than from this object's own Profissoes, so both must be
 * set before it is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrineTra
{
    public class WhiteLabelInfo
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

        public int LogoId { get; set; }

        public Guid? LogoUuid { get; set; }

        public bool CriarDadosGateway { get; set; }

        public bool MultiplasProfissoes { get; set; }

        public Profissao ProfissaoPrimaria { get; set; }

        public List<Profissao> Profissoes { get; set; }

        public string UrlCadastro { get; set; }
	    
        public string UrlAppIos { get; set; }

        public string UrlAppAndroid { get; set; }

        public List<string> ListaEmailSuporte { get; set; }

        public List<Profissao> ProfissoesDisponiveis
        {
            get
            {
                var lstProfissoes = AppStyle.Instance.WhiteLabel.Profissoes;

                if (AccountAPI.Instance.LoggedUser.IsPacient)
                {
                    // For a patient, every entry is first marked unavailable, so only professions
                    // the user has can pass the final filter.
                    lstProfissoes.ForEach(x => x.Disponivel = false);

                    // Only the user's available professions are taken, so the Disponivel value
                    // copied below is always true.
                    var userProfissoes = AccountAPI.Instance.LoggedUser.Professions.Where(z => z.Disponivel).ToList();
                    foreach (var item in userProfissoes)
                    {
                        // Entries are matched by Id; a user profession with no matching entry is
                        // ignored.
                        var profissao = lstProfissoes.FirstOrDefault(x => x.Id == item.Id);
                        if (profissao != null)
                        {
                            profissao.Disponivel = item.Disponivel;
                            profissao.FazerMapeamento = item.FazerMapeamento;
                            profissao.Preenchido = item.Preenchido;
                        }
                    }

                    // With entries 1, 2 and 3 and only 2 available to the user, only entry 2 is
                    // returned.
                    return lstProfissoes.Where(x => x.Disponivel).ToList();
                }

                // Non-patients get a new list holding every profession, with flags untouched.
                return lstProfissoes.ToList();
            }
        }

        #endregion
        
    }
}
