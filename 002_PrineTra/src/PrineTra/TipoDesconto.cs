namespace PrineTra
{
    /// <summary>
    /// Values of PromocaoDeVenda.TipoDesconto (an int on the wire).
    /// </summary>
    public static class TipoDesconto
    {
        public const int Percentage = 1;
    }
}
