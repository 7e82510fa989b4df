namespace PrineTra
{
    /// <summary>
    /// Values of PromocaoDeVenda.TipoDesconto (an int on the wire): 1 is a fixed amount
    /// (PlanCardView), any other value a percentage.
    /// </summary>
    public static class TipoDesconto
    {
        public const int Percentage = 2;
    }
}
