namespace PrineTra
{
    /// <summary>
    /// One of the patient's notification settings (LerNotificacoes). The app reads none of its
    /// fields.
    /// </summary>
    public class PacienteNotificacoes
    {
    }
}
