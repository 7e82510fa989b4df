/*
 * Holds the arguments of the older web-service operations, one class per operation. Each class has
 * one type parameter per argument, a get-only property per argument and a constructor that sets
 * them, so the caller picks each argument's type and an instance keeps the values it was built
 * with. Nothing here checks or converts the values; every instance is only a holder handed to the
 * call that sends it.
 */
namespace PrineTra.Deprecated.Webservice
{
    // Positional argument holders of the older web-service calls. Request and Post name each
    // parameter after a property and send them in declaration order, so the property names below
    // are the parameter names the operation receives, in the order the server reads them.

    /// <summary>
    /// Arguments of IsMySessionValid (geral).
    /// </summary>
    public class IsMySessionValidArgs<T1, T2>
    {
        public T1 whiteLabelId { get; }
        public T2 idioma { get; }

        /// <summary>
        /// The constructor is the only place the values are set; the properties have no setter, so
        /// changing an argument means building a new instance.
        /// </summary>
        public IsMySessionValidArgs(T1 whiteLabelId, T2 idioma)
        {
            this.whiteLabelId = whiteLabelId;
            this.idioma = idioma;
        }
    }

    /// <summary>
    /// Arguments of Login.ashx (Modules/Geral).
    /// </summary>
    public class LoginArgs<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18>
    {
        /// <summary>
        /// The 18 properties keep the same order as the constructor's parameters, so the n-th value
        /// passed lands in the n-th property: a value given third ends up in plataform, the third
        /// one declared. Adding or moving a property means moving its parameter and assignment too.
        /// </summary>
        public T1 user { get; }
        public T2 password { get; }
        public T3 plataform { get; }
        public T4 version { get; }
        public T5 sessionId { get; }
        public T6 datetime { get; }
        /// <summary>
        /// versao is a parameter of its own, separate from version above; each is set from its own
        /// constructor argument.
        /// </summary>
        public T7 versao { get; }
        public T8 tipoConexao { get; }
        public T9 versaoOs { get; }
        public T10 permissoes { get; }
        public T11 outrasInfo { get; }
        public T12 appName { get; }
        public T13 whiteLabelId { get; }
        public T14 profissaoTipo { get; }
        public T15 profissaoId { get; }
        public T16 idioma { get; }
        public T17 empresaId { get; }
        public T18 cpf { get; }

        public LoginArgs(T1 user, T2 password, T3 plataform, T4 version, T5 sessionId, T6 datetime, T7 versao, T8 tipoConexao, T9 versaoOs, T10 permissoes, T11 outrasInfo, T12 appName, T13 whiteLabelId, T14 profissaoTipo, T15 profissaoId, T16 idioma, T17 empresaId, T18 cpf)
        {
            // Parameter names equal the property names, so each assignment needs this. to reach
            // the property; without it the parameter would be assigned to itself and the property
            // would keep its default.
            this.user = user;
            this.password = password;
            this.plataform = plataform;
            this.version = version;
            this.sessionId = sessionId;
            this.datetime = datetime;
            this.versao = versao;
            this.tipoConexao = tipoConexao;
            this.versaoOs = versaoOs;
            this.permissoes = permissoes;
            this.outrasInfo = outrasInfo;
            this.appName = appName;
            this.whiteLabelId = whiteLabelId;
            this.profissaoTipo = profissaoTipo;
            this.profissaoId = profissaoId;
            this.idioma = idioma;
            this.empresaId = empresaId;
            this.cpf = cpf;
        }
    }

    /// <summary>
    /// Arguments of GetRole (geral).
    /// </summary>
    public class GetRoleArgs<T1, T2>
    {
        public T1 email { get; }
        public T2 app { get; }

        public GetRoleArgs(T1 email, T2 app)
        {
            this.email = email;
            this.app = app;
        }
    }

    /// <summary>
    /// Arguments of LogError (geral).
    /// </summary>
    public class LogErrorArgs<T1, T2, T3, T4, T5>
    {
        /// <summary>
        /// stack and message are separate arguments, so a caller passes the trace and the text
        /// apart.
        /// </summary>
        public T1 email { get; }
        public T2 versao { get; }
        public T3 stack { get; }
        public T4 message { get; }
        public T5 datetime { get; }

        public LogErrorArgs(T1 email, T2 versao, T3 stack, T4 message, T5 datetime)
        {
            this.email = email;
            this.versao = versao;
            this.stack = stack;
            this.message = message;
            this.datetime = datetime;
        }
    }

    /// <summary>
    /// Arguments of IsMySessionValidComTipo (geral).
    /// </summary>
    public class IsMySessionValidComTipoArgs<T1, T2, T3>
    {
        /// <summary>
        /// isPaciente comes first, ahead of the two arguments this class shares with
        /// IsMySessionValidArgs.
        /// </summary>
        public T1 isPaciente { get; }
        public T2 whiteLabelId { get; }
        public T3 idioma { get; }

        public IsMySessionValidComTipoArgs(T1 isPaciente, T2 whiteLabelId, T3 idioma)
        {
            this.isPaciente = isPaciente;
            this.whiteLabelId = whiteLabelId;
            this.idioma = idioma;
        }
    }

    /// <summary>
    /// Arguments of ConvidarPlataforma (contato).
    /// </summary>
    public class ConvidarPlataformaArgs<T1, T2>
    {
        /// <summary>
        /// message comes last here, as it does in EnviarEmailCompletoArgs, which adds toName and
        /// assunto ahead of it.
        /// </summary>
        public T1 toMail { get; }
        public T2 message { get; }

        public ConvidarPlataformaArgs(T1 toMail, T2 message)
        {
            this.toMail = toMail;
            this.message = message;
        }
    }

    /// <summary>
    /// Arguments of EnviarEmailCompleto (contato).
    /// </summary>
    public class EnviarEmailCompletoArgs<T1, T2, T3, T4>
    {
        public T1 toName { get; }
        public T2 toMail { get; }
        public T3 assunto { get; }
        public T4 message { get; }

        public EnviarEmailCompletoArgs(T1 toName, T2 toMail, T3 assunto, T4 message)
        {
            this.toName = toName;
            this.toMail = toMail;
            this.assunto = assunto;
            this.message = message;
        }
    }

    /// <summary>
    /// Arguments of EnviarEmailPrineTra (contato).
    /// </summary>
    public class EnviarEmailPrineTraArgs<T1, T2>
    {
        /// <summary>
        /// The text argument is named msg here and in the profession variant, not message as in the
        /// other mail holders.
        /// </summary>
        public T1 assunto { get; }
        public T2 msg { get; }

        public EnviarEmailPrineTraArgs(T1 assunto, T2 msg)
        {
            this.assunto = assunto;
            this.msg = msg;
        }
    }

    /// <summary>
    /// Arguments of EnviarEmailPrineTraProfissao (contato).
    /// </summary>
    public class EnviarEmailPrineTraProfissaoArgs<T1, T2, T3>
    {
        public T1 assunto { get; }
        public T2 msg { get; }
        /// <summary>
        /// profissaoTipo is the only addition over EnviarEmailPrineTraArgs and is placed after the
        /// two shared arguments.
        /// </summary>
        public T3 profissaoTipo { get; }

        public EnviarEmailPrineTraProfissaoArgs(T1 assunto, T2 msg, T3 profissaoTipo)
        {
            this.assunto = assunto;
            this.msg = msg;
            this.profissaoTipo = profissaoTipo;
        }
    }
}
