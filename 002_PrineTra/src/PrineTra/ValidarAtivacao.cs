/*
 * Holds a StatusValidacaoAtivacao value and an Exception, which may be null.
 */
using System;

namespace PrineTra
{
    public class ValidarAtivacao
    {
        public Exception Error { get; set; }
        public StatusValidacaoAtivacao Status { get; set; }
    }
}
