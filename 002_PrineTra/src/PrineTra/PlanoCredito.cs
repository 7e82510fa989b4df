namespace PrineTra
{
    /// <summary>
    /// Pack of video-session credits on sale (PlanosVideoChamada); listed by its name.
    /// </summary>
    public class PlanoCredito
    {
        public int Id { get; set; }

        public string Nome { get; set; }

        public string Descricao { get; set; }

        public int QtdCreditos { get; set; }

        public decimal Valor { get; set; }

        /// <summary>
        /// On sale; the plan list is shown only when at least one pack is.
        /// </summary>
        public bool Ativo { get; set; }

        public override string ToString()
        {
            return Nome;
        }
    }
}
