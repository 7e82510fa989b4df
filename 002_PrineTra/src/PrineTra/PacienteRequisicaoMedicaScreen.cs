/*
 * UF pairs a numeric Id with a two-letter Nome. PacienteRequisicaoMedicaScreen is a base for the
 * RequisicaoMedica screen with up to four attachments: requisition, plan card, and the front and
 * back of a personal document. It holds each file's bytes, name and mime type as properties, and
 * ArquivoUpload records which slot is being filled. Its helpers wrap the save and read calls to
 * PacienteAPI with the loading indicator and return the raw results.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnevex.Network;

namespace PrineTra
{
    public class UF
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }

    public abstract class PacienteRequisicaoMedicaScreen : BaseActivity
    {
        /// <summary>
        /// Names the four file slots; they match the four byte-array properties one to one.
        /// </summary>
        public enum TipoArquivo
        {
            Requisicao,
            Carteira,
            DocPessoalFrente,
            DocPessoalVerso,
        }

        public byte[] Requisicao { get; set; }
        public byte[] CarteiraPlano { get; set; }
        public byte[] DocPessoalFrente { get; set; }
        public byte[] DocPessoalVerso { get; set; }

        public string RequisicaoNome { get; set; }
        public string CarteiraPlanoNome { get; set; }
        public string DocPessoalFrenteNome { get; set; }
        public string DocPessoalVersoNome { get; set; }

        public string RequisicaoMime { get; set; }
        public string CarteiraPlanoMime { get; set; }
        public string DocPessoalFrenteMime { get; set; }
        public string DocPessoalVersoMime { get; set; }
        /// <summary>
        /// Records the slot being filled; nothing in this class reads it.
        /// </summary>
        public TipoArquivo ArquivoUpload { get; set; }

        /// <summary>
        /// Returns a new list on every call, so callers may sort or edit it without affecting
        /// others. The 27 entries are ordered alphabetically by Nome, but the Ids are not in that
        /// order; for example, AC has 12 and AL has 27. Look entries up by Id or Nome, not by
        /// position.
        /// </summary>
        public static List<UF> ListarEstadosIbge()
        {
            var estados = new List<UF>(){
                new UF(){ Id=12,Nome="AC"},
                new UF(){ Id=27,Nome="AL"},
                new UF(){ Id=13,Nome="AM"},
                new UF(){ Id=16,Nome="AP"},
                new UF(){ Id=29,Nome="BA"},
                new UF(){ Id=23,Nome="CE"},
                new UF(){ Id=53,Nome="DF"},
                new UF(){ Id=32,Nome="ES"},
                new UF(){ Id=52,Nome="GO"},
                new UF(){ Id=21,Nome="MA"},
                new UF(){ Id=31,Nome="MG"},
                new UF(){ Id=50,Nome="MS"},
                new UF(){ Id=51,Nome="MT"},
                new UF(){ Id=15,Nome="PA"},
                new UF(){ Id=25,Nome="PB"},
                new UF(){ Id=26,Nome="PE"},
                new UF(){ Id=22,Nome="PI"},
                new UF(){ Id=41,Nome="PR"},
                new UF(){ Id=33,Nome="RJ"},
                new UF(){ Id=24,Nome="RN"},
                new UF(){ Id=11,Nome="RO"},
                new UF(){ Id=14,Nome="RR"},
                new UF(){ Id=43,Nome="RS"},
                new UF(){ Id=42,Nome="SC"},
                new UF(){ Id=28,Nome="SE"},
                new UF(){ Id=35,Nome="SP"},
                new UF(){ Id=17,Nome="TO"}
        };

            return estados;
        }
        /// <summary>
        /// The twelve arguments pass through unchanged, in groups of bytes, name and mime per slot.
        /// The properties above are not read here, so the caller must pass them. Errors are not
        /// shown; the caller checks the result.
        /// </summary>
        protected async Task<ServiceResult<string>> EnviarRequisicao(byte[] arquivoRequisicao, string nomeArquivoRequisicao, string mimeArquivoRequisicao,
                                                                   byte[] arquivoCarteira, string nomeArquivoCarteira, string mimeArquivoCarteira,
                                                                   byte[] arquivoDocPessoalFrente, string nomeArquivoDocPessoalFrente, string mimeArquivoDocPessoalFrente,
                                                                   byte[] arquivoDocPessoalVerso, string nomeArquivoDocPessoalVerso, string mimeArquivoDocPessoalVerso)
        {
            ShowLoading();
            var res = await PacienteAPI.Instance.SalvarRequisicaoMedica(arquivoRequisicao, nomeArquivoRequisicao, mimeArquivoRequisicao,
                                                                         arquivoCarteira, nomeArquivoCarteira, mimeArquivoCarteira,
                                                                         arquivoDocPessoalFrente, nomeArquivoDocPessoalFrente, mimeArquivoDocPessoalFrente,
                                                                         arquivoDocPessoalVerso, nomeArquivoDocPessoalVerso, mimeArquivoDocPessoalVerso);
            HideLoading();
            return res;
        }

        /// <summary>
        /// Returns the stored request data as is; failures are left to the caller.
        /// </summary>
        protected async Task<ServiceResult<RequisicaoMedica>> LerRequisicoes()
        {
            ShowLoading();
            var res = await PacienteAPI.Instance.LerDadosRequisicaoMedica();
            HideLoading();
            return res;
        }
    }
}
