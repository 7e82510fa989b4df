/*
 * Holds login details: id, email, Uuid, role, a server time string, a terms-acceptance flag and a
 * profession array.
 */
namespace PrineTra
{
    public class LoginInfo
    {
        public int Id { get; set; }

        public string Email { get; set; }

        public System.Guid Uuid { get; set; }

        public string Role { get; set; }

        public string HoraDeBrasilia { get; set; }

        public bool PrecisoAceitarTermos { get; set; }

        public ProfessionInfo[] Profissoes { get; set; }
    }
}
