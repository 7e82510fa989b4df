// Stands in for the backend's clock: the backend keeps "Brasília time" (UTC-3) and sends it in
// the formats the app reads (RFC1123 "r" strings, ISO instants with offset, plain dates).
using System;
using System.Globalization;

namespace Server
{
    static class Relogio
    {
        public static readonly TimeSpan Fuso = TimeSpan.FromHours(-3);

        public static DateTime Agora => DateTime.UtcNow;

        /// <summary>
        /// Brasília wall clock of an UTC instant.
        /// </summary>
        public static DateTime Brasilia(DateTime utc)
        {
            return DateTime.SpecifyKind(utc.Add(Fuso), DateTimeKind.Unspecified);
        }

        /// <summary>
        /// UTC instant of a Brasília wall-clock time.
        /// </summary>
        public static DateTime DeBrasilia(DateTime brasilia)
        {
            return DateTime.SpecifyKind(brasilia.Subtract(Fuso), DateTimeKind.Utc);
        }

        /// <summary>
        /// Brasília wall clock written with the "r" pattern, as the app parses it (LoginInfo,
        /// EchoTs, VideoChatInfo.Inicio/Fim).
        /// </summary>
        public static string R(DateTime utc)
        {
            return Brasilia(utc).ToString("r", CultureInfo.InvariantCulture);
        }

        public static string R(DateTime? utc)
        {
            return utc == null ? null : R(utc.Value);
        }

        /// <summary>
        /// An instant for DateTime fields: Brasília time with its offset, so the app reads it in its
        /// own zone.
        /// </summary>
        public static DateTimeOffset Instante(DateTime utc)
        {
            return new DateTimeOffset(DateTime.SpecifyKind(utc, DateTimeKind.Utc)).ToOffset(Fuso);
        }

        public static DateTimeOffset? Instante(DateTime? utc)
        {
            return utc == null ? (DateTimeOffset?)null : Instante(utc.Value);
        }

        /// <summary>
        /// A calendar day (no time, no zone) for DateTime fields that mean a date.
        /// </summary>
        public static DateTime Dia(DateTime utc)
        {
            return DateTime.SpecifyKind(Brasilia(utc).Date, DateTimeKind.Unspecified);
        }

        public static DateTime HojeBrasilia => Brasilia(Agora).Date;

        /// <summary>
        /// Reads the dates and times the app sends (ISO with or without zone, "yyyy-MM-dd HH:mm:ss",
        /// dd/MM/yyyy). Values without a zone are taken as written.
        /// </summary>
        public static DateTime? Ler(string texto)
        {
            if (string.IsNullOrWhiteSpace(texto))
                return null;
            texto = texto.Trim();
            string[] formatos = { "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm", "yyyy-MM-dd", "dd/MM/yyyy HH:mm:ss", "dd/MM/yyyy", "yyyy-MM-dd H:m:s" };
            if (texto.EndsWith("Z") && DateTime.TryParseExact(texto.TrimEnd('Z'), formatos, CultureInfo.InvariantCulture, DateTimeStyles.None, out var semZ))
                return semZ;
            if (DateTime.TryParseExact(texto, formatos, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt))
                return dt;
            if (DateTimeOffset.TryParse(texto, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dto) && (texto.Contains("+") || texto.LastIndexOf('-') > 9))
                return Brasilia(dto.UtcDateTime);
            if (DateTime.TryParse(texto, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                return dt;
            if (DateTime.TryParse(texto, new CultureInfo("pt-BR"), DateTimeStyles.None, out dt))
                return dt;
            return null;
        }
    }
}
