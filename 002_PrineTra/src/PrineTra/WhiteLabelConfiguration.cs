namespace PrineTra
{
    /// <summary>
    /// The white label, company, language and profession every request is made for. Starts from
    /// AppStyle; the app sets it at start-up, and login or the profession picker change the
    /// profession.
    /// </summary>
    public static class WhiteLabelConfiguration
    {
        public static string AppName { get; set; } = AppStyle.AppName;

        public static int WhiteLabelId { get; set; } = AppStyle.WhiteLabelId;

        public static int EmpresaId { get; set; } = AppStyle.EmpresaId;

        public static int Idioma { get; set; } = AppStyle.Instance.Idioma;

        public static int ProfissaoTipo { get; set; } = AppStyle.Instance.ProfissaoTipo;

        public static int ProfissaoId { get; set; } = AppStyle.Instance.ProfissaoId;

        /// <summary>
        /// The profession the user is being served in (colours, links, options); null until one is
        /// picked.
        /// </summary>
        public static Profissao CurrentProfession { get; set; }

        /// <summary>
        /// The foundation's own build of the partner company's programme.
        /// </summary>
        public static bool IsGarvimexSynevan => EmpresaId == AppStyle.EmpresaVelbeRelFundacaoGarrevanId;

        /// <summary>
        /// The partner company's employee programme (its foundation included).
        /// </summary>
        public static bool IsSynevan => EmpresaId == AppStyle.EmpresaVelbeRelId || IsGarvimexSynevan;

        /// <summary>
        /// The product's own brand: this build's white label, not serving the partner company.
        /// </summary>
        public static bool IsPrineTra => WhiteLabelId == AppStyle.WhiteLabelId && !IsSynevan;
    }
}
