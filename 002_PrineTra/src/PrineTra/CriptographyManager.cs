/*
 * Encrypts and decrypts data in the salted format of the openssl enc command with AES-256-CBC, and
 * wraps RSA encryption that uses PKCS#1 v1.5 padding. Each AES entry point derives its key and IV
 * from the password and an 8-byte salt through GenerateKeyAndIV, a chained MD5 derivation.
 * Encryption draws a fresh random salt and writes "Salted__" plus the raw salt ahead of the
 * ciphertext. Decryption reads both back from the first 16 bytes. The byte, stream and
 * base64-string overloads share this layout, and internally bytes travel either as strings of
 * chars 0–255 or as hex strings, which the helper pairs convert between.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using PrineTra;

namespace PrineTra
{
    public class CriptographyManager
    {
        #region Singleton
        /// <summary>
        /// Created once when the type is initialized. The class holds no instance state, so every
        /// caller shares this object without locking.
        /// </summary>
        static CriptographyManager _instance = new CriptographyManager();
        public static CriptographyManager Instance
        {
            get
            {
                return _instance;
            }
        }
        #endregion

        /// <summary>
        /// Encrypts a stream using openssl aes-256-cbc
        /// </summary>
        /// <param name="input">Data to be encrypted</param>
        /// <param name="output">Stream that receives the encrypted data</param>
        /// <param name="password">Password to encrypt</param>
        public  void EncryptAes(Stream input, Stream output, string password)
        {
            // Create an AesManaged object
            AesManaged aes = new AesManaged();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;

            // Eight random bytes as 16 lowercase hex chars. A new salt on each call makes the key
            // and IV differ even for the same password.
            string salt = GenerateRandonHexValue(8);
            Tuple<string, string> k1 = GenerateKeyAndIV(password, salt);
            // The 64-char hex key becomes 32 bytes and the 32-char hex IV becomes 16 bytes, the
            // sizes AES-256 expects.
            using (ICryptoTransform encryptor = aes.CreateEncryptor(HexToArray(k1.Item1), HexToArray(k1.Item2)))
            {
                // ConvertFromHex turns the salt back into 8 chars with values 0–255, so
                // StringToByteArray yields exactly 8 marker bytes plus 8 salt bytes, 16 in all.
                byte[] salt2 = StringToByteArray("Salted__" + ConvertFromHex(salt));
                // Write salt header unencrypted
                output.Write(salt2, 0, salt2.Length);

                using (CryptoStream cs = new CryptoStream(
                    output,
                    encryptor,
                    CryptoStreamMode.Write))
                {
                    // Input is read from its current position to its end.
                    input.CopyTo(cs);
                    //add a \n at file end
                    cs.Write(new byte[] { 10 }, 0, 1);
                    // Writes the last block with PKCS7 padding, which always adds 1 to 16 bytes.
                    // For example, 5 input bytes plus the newline make 6 bytes, padded to one
                    // 16-byte block, so output receives 32 bytes. Leaving the using block disposes
                    // the CryptoStream, which also closes output.
                    cs.FlushFinalBlock(); //very important
                }
            }
        }

        /// <summary>
        /// Reverses the stream EncryptAes. It expects input positioned at the 16-byte header,
        /// copies every decrypted byte to output (including the trailing newline the encryptor
        /// added), and closes input when the CryptoStream is disposed.
        /// </summary>
        public void DecryptAes(Stream input, Stream output, string password)
        {
            // Create an AesManaged object
            AesManaged aes = new AesManaged();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;

            // Read the 'Salted__' header
            byte[] bytes = new byte[8];
            // Assumes this Read fills all 8 bytes.
            input.Read(bytes, 0, 8);

            string algorithm = Encoding.UTF7.GetString(bytes);
            // Any prefix other than the literal marker throws before the salt is read.
            if (algorithm != "Salted__")
                throw new Exception("Algoritmo não suportado.");

            // The same buffer is reused for the salt, which ByteArrayToStr turns into the
            // lowercase hex form GenerateKeyAndIV expects.
            input.Read(bytes, 0, 8);
            string salt = ByteArrayToStr(bytes);
            Tuple<string, string> k1 = GenerateKeyAndIV(password, salt);
            // Key and IV must be set before CreateDecryptor, which takes them from these
            // properties.
            aes.IV = HexToArray(k1.Item2);
            aes.Key = HexToArray(k1.Item1);

            ICryptoTransform transform = aes.CreateDecryptor();

            using (ICryptoTransform decryptor = transform)
            {
                using (CryptoStream cs = new CryptoStream(
                   input,
                   decryptor,
                   CryptoStreamMode.Read))
                {
                    // An exception from the final block, such as bad PKCS7 padding after a wrong
                    // password, propagates to the caller; this overload catches nothing.
                    cs.CopyTo(output);
                }
            }
        }

        /// <summary>
        /// Encrypts raw data using openssl aes-256-cbc
        /// </summary>
        /// <param name="input">Data to be encrypted</param>
        /// <param name="password">Password to encrypt</param>
        /// <returns></returns>
        public byte[] EncryptAes(byte[] input, string password)
        {
            // Create an AesManaged object
            AesManaged aes = new AesManaged();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;

            string salt = GenerateRandonHexValue(8);
            Tuple<string, string> k1 = GenerateKeyAndIV(password, salt);
            using (ICryptoTransform encryptor = aes.CreateEncryptor(HexToArray(k1.Item1), HexToArray(k1.Item2)))
            using (MemoryStream stream = new MemoryStream())
            {
                byte[] salt2 = StringToByteArray("Salted__" + ConvertFromHex(salt));
                // Write salt header unencrypted
                stream.Write(salt2, 0, salt2.Length);

                using (CryptoStream cs = new CryptoStream(
                    stream,
                    encryptor,
                CryptoStreamMode.Write))
                {
                    cs.Write(input, 0, input.Length);
                    //add a \n at file end
                    cs.Write(new byte[] { 10 }, 0, 1);
                    cs.FlushFinalBlock(); //very important
                    // FlushFinalBlock has already written the padded last block, so ToArray
                    // returns marker, salt and the full ciphertext even though the CryptoStream is
                    // disposed after the return.
                    return stream.ToArray();
                }
            }
        }

        public byte[] DecryptAes(byte[] input, string password)
        {
            // Create an AesManaged object
            AesManaged aes = new AesManaged();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;

            // read first 8 chars to search for 'Salted__' string
            string algorithm = Encoding.UTF7.GetString(input, 0, 8);
            // The marker check sits outside the try, so a wrong prefix throws instead of returning
            // null.
            if (algorithm != "Salted__")
                throw new Exception("Algoritmo não suportado.");

            // Bytes 8 to 15 are the raw salt, turned into 16 lowercase hex chars.
            algorithm = ByteArrayToStr(input, 8, 8); //get the salt starting from 8 byte
            Tuple<string, string> k1 = GenerateKeyAndIV(password, algorithm);
            aes.IV = HexToArray(k1.Item2);
            aes.Key = HexToArray(k1.Item1);

            ICryptoTransform transform = aes.CreateDecryptor();

            try
            {
                using (ICryptoTransform decryptor = transform)
                using (MemoryStream stream = new MemoryStream(input))
                {
                    // Skips the 16-byte header so that only ciphertext reaches the decryptor.
                    stream.Seek(16, SeekOrigin.Begin);
                    using (CryptoStream cs = new CryptoStream(
                       stream,
                       decryptor,
                   CryptoStreamMode.Read))
                    {
                        byte[] bytes = new byte[input.Length - 16];
                        // Plaintext is never longer than the ciphertext, so input.Length − 16 is
                        // enough room. With 48 input bytes, the 32-byte buffer might receive 21
                        // bytes, and data is cut to that count. The newline added on encryption
                        // stays at the end.
                        byte[] data = new byte[cs.ReadAtLeast(bytes, bytes.Length, false)];
                        Array.Copy(bytes, 0, data, 0, data.Length);
                        return data;
                    }

                }
            }
            catch
            {
                // Any failure inside the try, such as bad padding, yields null rather than an
                // exception.
                return null;
            }
        }

        /// <summary>
        /// Encrypts raw data using openssl aes-256-cbc with base64
        /// </summary>
        /// <param name="input">Data to be encrypted</param>
        /// <param name="password">Password to encrypt</param>
        /// <returns></returns>
        public string EncryptAes(string input, string password)
        {
            // Create an AesManaged object
            AesManaged aes = new AesManaged();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;

            string salt = GenerateRandonHexValue(8);
            Tuple<string, string> k1 = GenerateKeyAndIV(password, salt);
            // The newline matches the other EncryptAes overloads and is removed again by Trim in
            // the string DecryptAes.
            byte[] inputbytes = Encoding.UTF8.GetBytes(input + "\n");
            byte[] encrypted;
            using (ICryptoTransform encryptor = aes.CreateEncryptor(HexToArray(k1.Item1), HexToArray(k1.Item2)))
            using (MemoryStream memoryStream = new MemoryStream())
            using (CryptoStream cs = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
            {

                cs.Write(inputbytes, 0, inputbytes.Length);
                cs.FlushFinalBlock();
                encrypted = memoryStream.ToArray();
            }
            // ByteArrayToString maps each cipher byte to one char 0–255, so StringToByteArray
            // restores exactly the same bytes before base64 encoding. The decoded result has the
            // same marker, salt and ciphertext layout as the byte overload's output.
            string output = "Salted__" + ConvertFromHex(salt) + ByteArrayToString(encrypted);
            return ToBase64(StringToByteArray(output));
        }

        public string DecryptAes(string input, string password)
        {
            // Create an AesManaged object
            AesManaged aes = new AesManaged();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;

            // Each decoded byte becomes one char, so char positions equal byte offsets: 0–7 hold
            // the marker, 8–15 the salt, and the rest the ciphertext.
            string algorithm = FromBase64(input);
            if (!algorithm.StartsWith("Salted__"))
                throw new Exception("Algoritmo não suportado.");

            // This gives uppercase hex where the other overloads give lowercase. ConvertFromHex
            // accepts both, so the derived key is the same.
            string salt = ConvertToHex(algorithm.Substring(8, 8));
            algorithm = algorithm.Substring(16);
            Tuple<string, string> k1 = GenerateKeyAndIV(password, salt);
            aes.IV = HexToArray(k1.Item2);
            aes.Key = HexToArray(k1.Item1);

            ICryptoTransform transform = aes.CreateDecryptor();
            byte[] bytes = StringToByteArray(algorithm);

            try
            {
                using (ICryptoTransform decryptor = transform)
                using (MemoryStream stream = new MemoryStream(bytes))
                using (CryptoStream cs = new CryptoStream(
                   stream,
                   decryptor,
            CryptoStreamMode.Read))
                {
                    // The buffer is sized to the ciphertext, an upper bound on the plaintext, and
                    // d is the number of bytes actually decrypted.
                    byte[] data = new byte[bytes.Length];
                    int d = cs.ReadAtLeast(data, data.Length, false);
                    // Trim drops the appended newline, and also any leading or trailing whitespace
                    // that was in the original text.
                    return Encoding.UTF8.GetString(data, 0, d).Trim();
                }
            }
            catch
            {
                // Decryption failures inside the try return an empty string. Invalid base64 or a
                // missing marker throws earlier.
                return string.Empty;
            }
        }

        /// <summary>
        /// Encrypts the UTF-8 bytes with the given key using PKCS#1 v1.5 padding (false selects it
        /// over OAEP) and returns lowercase hex, the form DecryptRSARaw reads back. The data must
        /// fit in a single RSA block, so long strings throw.
        /// </summary>
        public string EncryptRSA(System.Security.Cryptography.RSAParameters pars, string data)
        {
            RSACryptoServiceProvider csp = new RSACryptoServiceProvider();
            csp.ImportParameters(pars);

            var res = csp.Encrypt(Encoding.UTF8.GetBytes(data), false);
            return ByteArrayToStr(res);
        }

        /// <summary>
        /// Takes hex text such as EncryptRSA produces, and pars must include the private key. Null
        /// input and any failure, including bad hex or a wrong key, return null.
        /// </summary>
        public string DecryptRSARaw(System.Security.Cryptography.RSAParameters pars, string data)
        {
            if (data == null)
                return null;

            try
            {
                byte[] bytes = HexToArray(data);

                RSACryptoServiceProvider csp = new RSACryptoServiceProvider();
                csp.ImportParameters(pars);

                return Encoding.UTF8.GetString(csp.Decrypt(bytes, false));
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Same as DecryptRSARaw, but the ciphertext arrives as base64. Null input and any failure
        /// give null.
        /// </summary>
        public string DecryptRSA(System.Security.Cryptography.RSAParameters pars, string data)
        {
            if (data == null)
                return null;

            try
            {
                byte[] bytes = System.Convert.FromBase64String(data);

                RSACryptoServiceProvider csp = new RSACryptoServiceProvider();
                csp.ImportParameters(pars);

                return Encoding.UTF8.GetString(csp.Decrypt(bytes, false));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Generate key and iv compatible with openssl
        /// </summary>
        /// <param name="password">password to generate a key</param>
        /// <param name="salt">salt to generate key, value in hexadecimal</param>
        /// <returns>Key & Iv</returns>
        private Tuple<string, string> GenerateKeyAndIV(string password, string salt, int bits = 256)
        {
            string key = null;
            string iv = null;
            int numberOfIterations = 1;
            // Three rounds give three 16-byte MD5 digests, 48 bytes, enough for a 32-byte key plus
            // a 16-byte IV.
            int n = 3;

            // The callers in this class always pass a salt; a blank one is replaced with a random
            // salt here.
            if (string.IsNullOrWhiteSpace(salt))
            {
                salt = GenerateRandonHexValue(8);
            }
            // Password chars followed by the 8 raw salt chars. StringToByteArray later keeps only
            // the low byte of each char.
            string saltedpwd = password + ConvertFromHex(salt);

            string result = "";
            string[] all = new string[n + 1];

            int i = 0;
            all[i++] = saltedpwd;

            // Round 1 hashes password plus salt. Each later round hashes the previous digest's raw
            // bytes followed by password plus salt, giving D1, D2 and D3 in all[1..3] as 32-char
            // uppercase hex.
            for (int j = 0; j < n; j++)
            {
                if (j == 0)
                    result = saltedpwd;
                else
                    result = ConvertFromHex(result) + saltedpwd;
                for (int k = 0; k < numberOfIterations; k++)
                {
                    result = toMD5(result);
                }
                all[i++] = result;
            }

            // For 256 bits, key = D1 followed by D2 (64 hex chars, 32 bytes) and IV = D3. For 192
            // bits, the key is D1 plus the first 8 bytes of D2 (48 hex chars, 24 bytes) and IV =
            // D3. For 128 bits, D1 is the key and D2 the IV.
            switch (bits)
            {
                case 128:
                    key = all[1];
                    iv = all[2];
                    break;
                case 192:
                    key = all[1] + all[2].Substring(0, 16);
                    iv = all[3];
                    break;
                case 256:
                    key = all[1] + all[2];
                    iv = all[3];
                    break;
                default:
                    throw new Exception("GenerateKeyAndIV: Sorry, only 128, 192 and 256 bits are supported.");
            }
            return new Tuple<string, string>(key, iv);
        }

        /// <summary>
        /// Hashes the low byte of each char and returns 32 uppercase hex chars.
        /// </summary>
        public string toMD5(string input)
        {
            var md5 = MD5.Create();
            var bytes = StringToByteArray(input);
            byte[] hash = md5.ComputeHash(bytes);
            // convert byte array to hex string
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("X2")); // hex string
            }
            return sb.ToString();
        }

        /// <summary>
        /// Each char becomes one byte by truncation to its low 8 bits, so only strings of chars
        /// 0–255 round-trip through ByteArrayToString.
        /// </summary>
        private byte[] StringToByteArray(string input)
        {
            byte[] bytes = new byte[input.Length];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = (byte)input[i];
            }
            return bytes;
        }

        /// <summary>
        /// Hex-encodes length bytes from start, in lowercase. start + length must not pass the end
        /// of ba.
        /// </summary>
        public string ByteArrayToStr(byte[] ba, int start, int length)
        {
            StringBuilder hex = new StringBuilder(length * 2);
            for (int i = start; i < start + length; i++)
                hex.AppendFormat("{0:x2}", ba[i]);
            return hex.ToString();
        }

        /// <summary>
        /// Convert bytearray to hex string
        /// </summary>
        /// <param name="ba">Bytearray to convert</param>
        /// <returns></returns>
        public string ByteArrayToStr(byte[] ba)
        {
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2}", b);
            return hex.ToString();
        }

        /// <summary>
        /// Inverse of StringToByteArray: each byte becomes the char with the same value. length
        /// limits how many bytes are taken, and -1 means the whole array.
        /// </summary>
        private string ByteArrayToString(byte[] array, int length = -1)
        {
            if (length == -1)
            {
                length = array.Length;
            }
            StringBuilder sb = new StringBuilder();
            int count = 0;
            foreach (byte b in array)
            {
                if (count++ < length)
                {
                    sb.Append((char)b);
                }
            }
            return sb.ToString();
        }

        private string FromBase64(string encoded)
        {
            byte[] data = Convert.FromBase64String(encoded);
            return ByteArrayToString(data);
        }

        public string ToBase64(byte[] data)
        {
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// Turns each pair of hex digits, in either case, into one char. An odd-length string
        /// throws on the last Substring.
        /// </summary>
        private string ConvertFromHex(string hex)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hex.Length; i += 2)
            {
                sb.Append((char)Convert.ToByte(hex.Substring(i, 2), 16));
            }
            return sb.ToString();
        }

        private string ConvertToHex(string input)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var c in input)
            {
                sb.Append(((byte)c).ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Produces hex.Length / 2 bytes, so a trailing odd digit is ignored rather than rejected.
        /// </summary>
        private byte[] HexToArray(string hex)
        {
            byte[] result = new byte[hex.Length / 2];
            int count = 0;
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = Convert.ToByte(hex.Substring(count, 2), 16);
                count += 2;
            }
            return result;
        }

        /// <summary>
        /// Returns v bytes from the cryptographic generator as 2·v lowercase hex chars. A negative
        /// v gives an empty string.
        /// </summary>
        private string GenerateRandonHexValue(int v)
        {
            StringBuilder sb = new StringBuilder();
            byte[] buffer = new byte[Math.Max(v, 0)];
            using (RandomNumberGenerator r = RandomNumberGenerator.Create())
            {
                r.GetBytes(buffer);
            }
            for (int i = 0; i < buffer.Length; i++)
            {
                sb.Append(buffer[i].ToString("x2"));
            }
            return sb.ToString();
        }
    }
}
