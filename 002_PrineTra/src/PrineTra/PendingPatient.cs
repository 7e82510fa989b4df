/*
 * Holds a pending patient's ids and message count; ToString shows Nome.
 */
namespace PrineTra
{
	public class PendingPatient
	{
        public int Id { get; set; }

		public string Nome { get; set; }

		public int PacienteId { get; set; }

		public int QtdMsg { get; set; }		

		public override string ToString()
		{
			return this.Nome;
		}
	}
}
