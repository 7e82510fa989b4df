// Stands in for the backend's request handling: one call of the app as the handlers see it — the
// path, the session, and the arguments from the query, a JSON or form body, a multipart upload or a
// SOAP envelope, by name (any case) and by position.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    class Pedido
    {
        public string Metodo;
        public string Caminho;
        public NameValueList Args = new NameValueList();
        public string SessionId;
        public string CookieChat;
        public string CookieNovo;
        public string Soap;
        public byte[] ArquivoEnviado;
        public string TipoArquivoEnviado;
        public Conta Conta;
        public HttpListenerRequest Requisicao;

        public static Pedido Ler(HttpListenerRequest req)
        {
            var p = new Pedido { Requisicao = req, Metodo = req.HttpMethod.ToUpperInvariant() };
            var caminho = req.Url.AbsolutePath;
            while (caminho.Contains("//"))
                caminho = caminho.Replace("//", "/");
            p.Caminho = Uri.UnescapeDataString(caminho.Trim('/')).ToLowerInvariant();
            p.SessionId = req.Headers["SessionId"];
            p.CookieChat = req.Cookies["ChatSession"]?.Value;

            // Query arguments come unescaped from the app; both forms are read.
            var q = req.Url.Query;
            if (q.StartsWith("?"))
                q = q.Substring(1);
            foreach (var par in q.Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                var i = par.IndexOf('=');
                var nome = i < 0 ? par : par.Substring(0, i);
                var valor = i < 0 ? "" : par.Substring(i + 1);
                p.Args.Add(Uri.UnescapeDataString(nome), new JValue(Uri.UnescapeDataString(valor)));
            }

            if (req.HasEntityBody)
            {
                byte[] corpo;
                using (var ms = new MemoryStream())
                {
                    req.InputStream.CopyTo(ms);
                    corpo = ms.ToArray();
                }
                var tipo = (req.ContentType ?? "").ToLowerInvariant();
                if (tipo.StartsWith("multipart/"))
                {
                    p.LerMultipart(corpo, req.ContentType);
                }
                else if (tipo.Contains("x-www-form-urlencoded"))
                {
                    foreach (var par in Encoding.UTF8.GetString(corpo).Split('&', StringSplitOptions.RemoveEmptyEntries))
                    {
                        var i = par.IndexOf('=');
                        var nome = i < 0 ? par : par.Substring(0, i);
                        var valor = i < 0 ? "" : par.Substring(i + 1);
                        p.Args.Add(WebUtility.UrlDecode(nome), new JValue(WebUtility.UrlDecode(valor)));
                    }
                }
                else if (tipo.Contains("xml") || !string.IsNullOrEmpty(req.Headers["SOAPAction"]))
                {
                    p.LerSoap(Encoding.UTF8.GetString(corpo));
                }
                else if (corpo.Length > 0)
                {
                    var texto = Encoding.UTF8.GetString(corpo).Trim();
                    if (texto.StartsWith("{"))
                    {
                        using (var leitor = new Newtonsoft.Json.JsonTextReader(new StringReader(texto)) { DateParseHandling = Newtonsoft.Json.DateParseHandling.None })
                        {
                            foreach (var prop in JObject.Load(leitor).Properties())
                                p.Args.Add(prop.Name, prop.Value);
                        }
                    }
                }
            }
            return p;
        }

        void LerSoap(string xml)
        {
            var doc = XDocument.Parse(xml);
            var corpo = doc.Descendants().FirstOrDefault(e => e.Name.LocalName == "Body");
            var op = corpo?.Elements().FirstOrDefault();
            if (op == null)
                return;
            Soap = op.Name.LocalName;
            foreach (var e in op.Elements())
            {
                if (e.HasElements)
                    Args.Add(e.Name.LocalName, new JArray(e.Elements().Select(x => x.Value)));
                else
                    Args.Add(e.Name.LocalName, new JValue(e.Value));
            }
        }

        void LerMultipart(byte[] corpo, string contentType)
        {
            var b = contentType.Split(';').Select(x => x.Trim()).FirstOrDefault(x => x.StartsWith("boundary=", StringComparison.OrdinalIgnoreCase));
            if (b == null)
                return;
            var fronteira = Encoding.ASCII.GetBytes("--" + b.Substring(9).Trim('"'));
            var partes = new List<(int inicio, int fim)>();
            int pos = IndiceDe(corpo, fronteira, 0);
            while (pos >= 0)
            {
                int inicio = pos + fronteira.Length;
                if (inicio + 1 < corpo.Length && corpo[inicio] == '-' && corpo[inicio + 1] == '-')
                    break;
                inicio += 2; // CRLF
                int prox = IndiceDe(corpo, fronteira, inicio);
                if (prox < 0)
                    break;
                partes.Add((inicio, prox - 2));
                pos = prox;
            }
            foreach (var (inicio, fim) in partes)
            {
                int sep = IndiceDe(corpo, Encoding.ASCII.GetBytes("\r\n\r\n"), inicio);
                if (sep < 0 || sep > fim)
                    continue;
                var cabecalhos = Encoding.UTF8.GetString(corpo, inicio, sep - inicio).Split("\r\n");
                var dados = new byte[Math.Max(0, fim - (sep + 4))];
                Array.Copy(corpo, sep + 4, dados, 0, dados.Length);
                string nome = null, arquivo = null, tipo = null;
                foreach (var c in cabecalhos)
                {
                    if (c.StartsWith("Content-Disposition", StringComparison.OrdinalIgnoreCase))
                    {
                        foreach (var item in c.Split(';').Skip(1).Select(x => x.Trim()))
                        {
                            var i = item.IndexOf('=');
                            if (i < 0)
                                continue;
                            var k = item.Substring(0, i).Trim().ToLowerInvariant();
                            var v = item.Substring(i + 1).Trim().Trim('"');
                            if (k == "name")
                                nome = v;
                            else if (k == "filename")
                                arquivo = v;
                        }
                    }
                    else if (c.StartsWith("Content-Type", StringComparison.OrdinalIgnoreCase))
                    {
                        tipo = c.Substring(c.IndexOf(':') + 1).Trim();
                    }
                }
                if (arquivo != null)
                {
                    ArquivoEnviado = dados;
                    TipoArquivoEnviado = tipo;
                }
                else if (nome != null)
                {
                    Args.Add(nome, new JValue(Encoding.UTF8.GetString(dados)));
                }
            }
        }

        static int IndiceDe(byte[] dados, byte[] procura, int inicio)
        {
            for (int i = inicio; i <= dados.Length - procura.Length; i++)
            {
                int j = 0;
                while (j < procura.Length && dados[i + j] == procura[j])
                    j++;
                if (j == procura.Length)
                    return i;
            }
            return -1;
        }

        // ---- argument readers ----

        public bool Tem(string nome)
        {
            return Args.Get(nome) != null;
        }

        public string S(params string[] nomes)
        {
            foreach (var n in nomes)
            {
                var v = Args.Get(n);
                if (v != null)
                    return v.Type == JTokenType.String ? (string)v : v.ToString(Newtonsoft.Json.Formatting.None);
            }
            return null;
        }

        public int I(params string[] nomes)
        {
            return IOu(0, nomes);
        }

        public int IOu(int padrao, params string[] nomes)
        {
            var s = S(nomes);
            if (string.IsNullOrWhiteSpace(s))
                return padrao;
            if (int.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var i))
                return i;
            if (decimal.TryParse(s.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out var d))
                return (int)d;
            return padrao;
        }

        public bool B(params string[] nomes)
        {
            var s = (S(nomes) ?? "").Trim().ToLowerInvariant();
            return s == "true" || s == "1" || s == "on" || s == "sim";
        }

        public decimal D(params string[] nomes)
        {
            decimal.TryParse((S(nomes) ?? "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out var d);
            return d;
        }

        public int[] Ints(string nome)
        {
            var v = Args.Get(nome);
            if (v is JArray a)
                return a.Select(x => int.TryParse((string)x, out var n) ? n : 0).ToArray();
            var s = S(nome);
            if (string.IsNullOrWhiteSpace(s))
                return new int[0];
            return s.Split(new[] { ',', ';', ' ', '[', ']' }, StringSplitOptions.RemoveEmptyEntries).Select(x => int.TryParse(x, out var n) ? n : 0).ToArray();
        }

        public byte[] Bytes(string nome)
        {
            var s = S(nome);
            if (string.IsNullOrEmpty(s))
                return new byte[0];
            try
            {
                return Convert.FromBase64String(s);
            }
            catch (FormatException)
            {
                return Encoding.UTF8.GetBytes(s);
            }
        }

        /// <summary>
        /// The n-th argument as sent (the positional holders of the app keep only the order).
        /// </summary>
        public string Pos(int n)
        {
            if (n >= Args.Itens.Count)
                return null;
            var v = Args.Itens[n].Valor;
            return v.Type == JTokenType.String ? (string)v : v.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>
        /// A named argument, or else the one at its position.
        /// </summary>
        public string NomeOuPos(string nome, int n)
        {
            return S(nome) ?? Pos(n);
        }
    }

    class NameValueList
    {
        public readonly List<(string Nome, JToken Valor)> Itens = new List<(string, JToken)>();

        public void Add(string nome, JToken valor)
        {
            Itens.Add((nome, valor));
        }

        public JToken Get(string nome)
        {
            foreach (var i in Itens)
            {
                if (string.Equals(i.Nome, nome, StringComparison.OrdinalIgnoreCase))
                    return i.Valor;
            }
            return null;
        }
    }
}
