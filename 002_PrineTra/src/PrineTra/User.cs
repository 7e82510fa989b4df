/*
 * Holds a user's identity, credentials, optional hour offset, professions and flags such as
 * IsPacient; TimeZoneHourDif stays null unless set.
 */
using System;

namespace PrineTra
{
	public class User
	{
		public int UserId { get; set; }
		public Guid Uuid { get; set; }
		public string Email { get; set; }
		public string Name { get; set; }
		public string Password { get; set; }
		public string EmailTemp { get; set; }
		public int? TimeZoneHourDif { get; set; }
		public ProfessionInfo[] Professions { get; set; }
        public bool IsPacient { get; set; }
	    public bool PrecisoAceitarTermos { get; set; }
    }
}
