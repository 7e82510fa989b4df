namespace PrineTra
{
    /// <summary>
    /// A question of the professional-change form, as RespostasFormularioTroca returns it. The app
    /// reads none of its fields.
    /// </summary>
    public class Questao
    {
    }
}
