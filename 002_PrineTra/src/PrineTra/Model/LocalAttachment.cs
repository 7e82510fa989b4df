/*
 * Attachment record with Uuid, To, Path, AttType, Token and string Extras. Canceled can be read
 * anywhere but set only inside this assembly.
 */
using System.Collections.Generic;

namespace PrineTra.Model
{
    public class LocalAttachment
    {
        public string Uuid { get; set; }
        public int To { get; set; }
        public string Path { get; set; }
        public string AttType { get; set; }
        public string Token { get; set; }
        public Dictionary<string, string> Extras { get; set; }

        public bool Canceled { get; internal set; }
    }
}
