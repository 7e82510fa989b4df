/*
 * GetDate returns DateTime.Now, minus one hour when the current moment is in daylight saving time
 * and the local zone's DisplayName (not its Id) equals one of the listed zone names, ignoring
 * case. Otherwise it returns DateTime.Now unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrineTra.Helpers
{
    public static class Geral
    {
        public static DateTime GetDate()
        {
            var timeZone = TimeZoneInfo.Local;
            bool isDaylightSavings = timeZone.IsDaylightSavingTime(DateTime.Now);
            var brasilTimezones = new List<string>() { "America/Sao_Paulo", "America/Rio_Branco", "America/Recife", "America/Porto_Velho", "America/Araguaina", "America/Bahia", "America/Belem", "America/Boa_Vista", "America/Campo_Grande", "America/Cuiaba", "America/Fortaleza", "America/Maceio", "America/Manaus", "America/Noronha", "America/Porto_Acre" };
            if (isDaylightSavings && brasilTimezones.Any(x => x.ToLower() == timeZone.DisplayName.ToLower()))
            {
                return DateTime.Now.AddHours(-1);
            }
            return DateTime.Now;
        }
    }
}
