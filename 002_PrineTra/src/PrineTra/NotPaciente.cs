namespace PrineTra
{
    /// <summary>
    /// A patient notification setting as the notifications list shows it; the same record as
    /// PacienteNotificacoes.
    /// </summary>
    public class NotPaciente : PacienteNotificacoes
    {
    }
}
