/*
 * Drives two phone processes, Carla as professional and a patient, through the chat screens and
 * checks the text each screen shows after taps, long taps, holds and picker answers. Most tests
 * open Carla's side first with CarlaInChatWith, then the patient's with Home, and use WaitFor on
 * the other phone until a message shows up there. Media tests build their files in memory: Png and
 * Mp4 assemble minimal images and videos from Chunk, Box, Crc32 and BigEndian, and PhoneFile turns
 * the bytes into the string that Attach hands to the picker. Store is read or altered directly to
 * check what is kept outside the phones.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Xunit;

namespace PrineTra.Tests.Jobs
{
    /// <summary>
    /// The chat between a patient and her professional (J19), and read-only while the patient's
    /// account is paused (J20): two phones on one server stand-in, the professional on one, the
    /// patient on the other. The seeded accounts have their chat keys, so either may write first.
    /// </summary>
    public class ChatTests : DeviceTest
    {
        [Fact]
        public void Patient_and_professional_exchange_encrypted_messages_reply_copy_and_delete()
        {
            // Carla's chat is opened before Ana's, so her screen is already on the conversation
            // when Ana's first message arrives.
            var carla = CarlaInChatWith("Ana (101)");
            var ana = Home(Ana, AnaPassword, "ana");
            Assert.StartsWith("== ChatActivity · Dra. Carla", ana.Tap("\"Mensagens\""));
            Idle(ana);

            ana.Type("etMessage", "Bom dia, Dra. Carla!");
            // The first message of a new conversation opens the professional's welcome video.
            Assert.StartsWith("== VideoBoasVindas · Seja bem vindo(a)", ana.Tap("ibSend"));
            Assert.StartsWith("== ChatActivity", ana.Back());
            Idle(ana);

            var received = WaitFor(carla, "TextView #tvMessage \"Bom dia, Dra. Carla!\"");
            Assert.Contains("TextView #tvDay \"Hoje\"", received);
            // Either the current minute or the one before is accepted, so the test does not fail
            // when a minute boundary falls between sending and checking.
            Assert.Matches("TextView #tvWhen \"(" + DateTime.Now.ToString("HH:mm") + "|" + DateTime.Now.AddMinutes(-1).ToString("HH:mm") + ")\"", received);

            // Only the sender may delete; the professional may reply or copy.
            Assert.Contains("[popup] \"Responder\" | \"Copiar\"\n", carla.LongTap("\"Bom dia, Dra. Carla!\""));
            Assert.Contains("TextView #tvText \"Bom dia, Dra. Carla!\"", carla.Menu("Responder"));
            carla.Type("etMessage", "Bom dia, Ana! Como foi a semana?");
            carla.Tap("ibSend");
            Idle(carla);

            var reply = WaitFor(ana, "TextView #tvMessage \"Bom dia, Ana! Como foi a semana?\"");
            // The reply shows a quote of the message it answers, naming Ana as that message's
            // author.
            Assert.Contains("PrineTra.Droid.Views.ReplyView #replyView\n              View #vwBorder\n              TextView #tvName \"Ana\"\n              TextView #tvText \"Bom dia, Dra. Carla!\"", reply);
            ana.LongTap("\"Bom dia, Ana! Como foi a semana?\"");
            Assert.Contains("[toast] \"Copiado: Bom dia, Ana! Como foi a semana?\"", ana.Menu("Copiar"));

            // On the sender's own message the popup adds Apagar as a third option.
            Assert.Contains("[popup] \"Responder\" | \"Copiar\" | \"Apagar\"", ana.LongTap("\"Bom dia, Dra. Carla!\""));
            Assert.Contains("TextView #tvMessage \"Mensagem Excluida\"", ana.Menu("Apagar"));
            // The deletion reaches Carla's phone too: once her screen shows the deleted marker,
            // the original text must be gone.
            Assert.DoesNotContain("TextView #tvMessage \"Bom dia, Dra. Carla!\"", WaitFor(carla, "TextView #tvMessage \"Mensagem Excluida\""));

            // Both messages stay in Store, the deleted one flagged rather than removed, and
            // neither stored text contains the plaintext.
            var guardadas = Store.Mensagens;
            Assert.Equal(2, guardadas.Count);
            Assert.True(guardadas[0].Excluida);
            Assert.DoesNotContain("Bom dia", guardadas[0].Message);
            Assert.DoesNotContain("Bom dia", guardadas[1].Message);
        }

        [Fact]
        public void The_patient_writes_first_and_the_professional_reads_it_when_she_opens_the_chat()
        {
            var ana = Home(Ana, AnaPassword, "ana");
            ana.Tap("\"Mensagens\"");
            Idle(ana);
            ana.Type("etMessage", "Olá, Dra. Carla. Podemos começar?");

            Assert.StartsWith("== VideoBoasVindas", ana.Tap("ibSend"));
            // A single stored message proves the patient's first message is kept even though no
            // professional has the chat open yet.
            Assert.Single(Store.Mensagens);

            var carla = CarlaInChatWith("Ana (101)");
            WaitFor(carla, "TextView #tvMessage \"Olá, Dra. Carla. Podemos começar?\"");
        }

        [Fact]
        public void A_long_reply_to_a_long_message_reaches_the_patient_whole()
        {
            var carla = CarlaInChatWith("Ana (101)");
            var ana = Home(Ana, AnaPassword, "ana");
            ana.Tap("\"Mensagens\"");
            Idle(ana);

            // Up to 2000 characters each; the reply carries both texts, so its ciphertext is longer
            // than one receive of the chat socket.
            var relato = string.Concat(Enumerable.Repeat("Esta semana dormi mal e tive crises de ansiedade. ", 39)).Trim();
            ana.Type("etMessage", relato);
            ana.Tap("ibSend");
            ana.Back();
            Idle(ana);
            WaitFor(carla, "TextView #tvMessage \"" + relato + "\"");

            carla.LongTap("\"" + relato + "\"");
            carla.Menu("Responder");
            // 30 copies of a 65-character sentence, trimmed, also give 1949 characters, so quote
            // plus reply is close to 3900.
            var resposta = string.Concat(Enumerable.Repeat("Vamos tentar a respiração antes de dormir e conversar na sessão. ", 30)).Trim();
            carla.Type("etMessage", resposta);
            carla.Tap("ibSend");
            Idle(carla);

            WaitFor(ana, "TextView #tvMessage \"" + resposta + "\"");
        }

        [Fact]
        public void A_photo_and_a_gallery_video_of_up_to_a_minute_reach_the_professional()
        {
            var carla = CarlaInChatWith("Ana (101)");
            var ana = Home(Ana, AnaPassword, "ana");
            ana.Tap("\"Mensagens\"");
            Idle(ana);

            // Menu item 0 takes an image; the 3 × 2 size lets the preview's bitmap dimensions be
            // checked exactly.
            Attach(ana, 0, Png(3, 2, "foto.png"));
            Assert.StartsWith("== VideoBoasVindas", ana.Tap("ibSend"));
            ana.Back();
            Idle(ana);
            WaitFor(carla, "ImageButton #ibMedia");
            Assert.StartsWith("== ImagePreviewActivity", carla.Tap("ibMedia"));
            // Reads the width of the bitmap shown by the preview activity, which must match the 3
            // pixels of the sent PNG.
            Assert.Equal(3, carla.Read("Mono.Android:Android.App.ActivityThread.TopActivity.ContentView.Drawable.Bitmap.Width"));
            Assert.Equal(2, carla.Read("Mono.Android:Android.App.ActivityThread.TopActivity.ContentView.Drawable.Bitmap.Height"));
            carla.Back();
            Idle(carla);

            // A 75-second header is over the one-minute limit, so the attach is refused with a
            // dialog before anything is sent.
            var longo = Attach(ana, 1, Mp4(75, "longo.mp4"));
            Assert.Contains("[dialog] \"Atenção\" \"O limite do video é de 1 minuto.\"", longo);
            ana.Dialog("OK");
            // 30 seconds is within the limit, so this video is attached and sent.
            Attach(ana, 1, Mp4(30, "curto.mp4"));
            ana.Tap("ibSend");
            Idle(ana);

            // ic_video_play marks a video that has not been downloaded yet; after the download the
            // icon becomes ic_video_pause.
            WaitFor(carla, "@ic_video_play");
            carla.Tap("@ic_video_play");
            // The first tap downloads the video; once it is there, a second tap (past a double
            // tap's span, within which it is dropped) opens it.
            carla.Wait(0.4);
            WaitFor(carla, "@ic_video_pause");
            var viewer = carla.Tap("@ic_video_pause");
            // Opening the video hands it to an outside viewer through the app's file provider,
            // typed as video.
            Assert.Contains("[outside] VIEW content://br.com.prinetra.prinetra.fileprovider/", viewer);
            Assert.Contains("type=video/*", viewer);
        }

        [Fact]
        public void A_pdf_and_a_voice_note_reach_the_professional()
        {
            var carla = CarlaInChatWith("Ana (101)");
            var ana = Home(Ana, AnaPassword, "ana");
            ana.Tap("\"Mensagens\"");
            Idle(ana);

            // Menu item 4 picks a file; a PDF shows the PDF icon in the attachment preview before
            // sending.
            Assert.Contains("ImageView #ivAtt @icon_pdf_2", Attach(ana, 4, Pdf("exames.pdf")));
            Assert.StartsWith("== VideoBoasVindas", ana.Tap("ibSend"));
            ana.Back();
            Idle(ana);
            WaitFor(carla, "@doc_play");
            carla.Tap("@doc_play");
            // The first tap downloads the file (its icon goes); a second tap, past a double tap's
            // span, opens it.
            carla.Wait(0.4);
            // The download icon disappearing is the sign that the file is now on Carla's phone.
            Assert.DoesNotContain("@doc_play", carla.Screen());
            var viewer = carla.Tap("ibMedia");
            Assert.Contains("[outside] VIEW content://br.com.prinetra.prinetra.fileprovider/", viewer);
            Assert.Contains("type=application/pdf", viewer);

            // Holding send for 2.5 seconds records a voice note, so its player later shows 00:02
            // of playback.
            ana.Hold("ibSend", 2.5);
            WaitFor(carla, "PrineTra.Droid.Views.AudioPlayerView #AudioPlayer");
            carla.Tap("ibAction");
            WaitFor(carla, "TextView #tvTime \"00:02\"");
        }

        [Fact]
        public void A_pdf_that_reaches_the_phone_cut_short_is_not_taken_for_the_file()
        {
            var carla = CarlaInChatWith("Ana (101)");
            var ana = Home(Ana, AnaPassword, "ana");
            ana.Tap("\"Mensagens\"");
            Idle(ana);

            Attach(ana, 4, Pdf("exames.pdf"));
            ana.Tap("ibSend");
            ana.Back();
            Idle(ana);
            WaitFor(carla, "@doc_play");
            // The stored bytes are cut inside a lock on Store, so the change does not interleave
            // with other code holding the same lock.
            lock (Store)
            {
                var anexo = Store.Anexos.Last();
                // Dropping the last 5 bytes leaves a file shorter than the one sent, which the
                // phone must not accept as complete.
                anexo.Dados.SetLength(anexo.Dados.Length - 5);
            }

            carla.Tap("@doc_play");
            carla.Wait(0.4);
            // The download icon stays, so the cut-short file was not kept as the attachment.
            Assert.Contains("ImageButton #ibMedia @doc_play", carla.Screen());
            // A second tap still does not open any outside viewer.
            Assert.DoesNotContain("[outside]", carla.Tap("@doc_play"));
        }

        [Fact]
        public void A_voice_note_held_a_second_or_less_is_dropped_and_the_next_text_goes_alone()
        {
            var ana = Home(Ana, AnaPassword, "ana");
            ana.Tap("\"Mensagens\"");
            Idle(ana);

            // A 0.3-second hold is too short to leave an audio row on screen.
            Assert.DoesNotContain("#rlAudio", ana.Hold("ibSend", 0.3));
            ana.Type("etMessage", "Oi, Dra. Carla");
            Assert.StartsWith("== VideoBoasVindas", ana.Tap("ibSend"));
            ana.Back();
            var screen = WaitFor(ana, "TextView #tvMessage \"Oi, Dra. Carla\"");
            // The text goes alone: no audio player appears next to it.
            Assert.DoesNotContain("#AudioPlayer", screen);
        }

        [Fact]
        public void A_paused_account_reads_the_conversation_but_cannot_write()
        {
            var fernanda = Home(Fernanda, FernandaPassword, "fernanda");

            var aviso = fernanda.Tap("\"Mensagens\"");
            // A paused account gets a warning dialog before the chat opens.
            Assert.Contains("[dialog] \"Atenção\" \"Sua conta está pausada, você poderá acessar sua conversa apenas como leitura.\"", aviso);
            var chat = fernanda.Dialog("OK");
            Assert.StartsWith("== ChatActivity · Dra. Carla", chat);
            // With no message field and no send button the paused patient cannot write at all.
            Assert.DoesNotContain("#etMessage", chat);
            Assert.DoesNotContain("#ibSend", chat);

            // Carla's side of a paused patient's chat first shows the stand-by dialog, so standBy
            // must be set.
            var carla = CarlaInChatWith("Fernanda (104)", standBy: true);
            carla.Type("etMessage", "Quando sua conta voltar, retomamos.");
            carla.Tap("ibSend");
            Idle(carla);

            // The conversation's first message opens the professional's welcome video.
            Assert.StartsWith("== VideoBoasVindas", WaitFor(fernanda, "== VideoBoasVindas"));
            fernanda.Back();
            WaitFor(fernanda, "TextView #tvMessage \"Quando sua conta voltar, retomamos.\"");
            // Long-tapping a message shows no popup, so a paused account cannot reply, copy or
            // delete either.
            Assert.DoesNotContain("[popup]", fernanda.LongTap("\"Quando sua conta voltar, retomamos.\""));
        }

        [Fact]
        public void A_paused_patient_with_no_professional_now_reads_her_last_professionals_first_message()
        {
            var carla = CarlaInChatWith("Fernanda (104)", standBy: true);
            // Carla is no longer Fernanda's professional, only her last one.
            Store.Paciente(104).ProfissionalId = null;
            var fernanda = Home(Fernanda, FernandaPassword, "fernanda");
            fernanda.Tap("\"Mensagens\"");
            // With no current professional the chat header shows Carla's full name instead of her
            // title.
            Assert.StartsWith("== ChatActivity · Carla Mendes", fernanda.Dialog("OK"));

            carla.Type("etMessage", "Estou à disposição quando voltar.");
            carla.Tap("ibSend");
            Idle(carla);

            var screen = WaitFor(fernanda, "TextView #tvMessage \"Estou à disposição quando voltar.\"");
            // No dialog appears with the message on screen.
            Assert.DoesNotContain("[dialog]", screen);
        }

        /// <summary>
        /// Carla logged in, past her tutorial, in the conversation with one of her patients (a
        /// professional opens a chat from her patient list: the patient's card, then Atendimento).
        /// </summary>
        private PhoneProcess CarlaInChatWith(string card, bool standBy = false)
        {
            // Carla's home screen comes first; the chat is reached from her patient list.
            var carla = Home(Carla, CarlaPassword, "carla");
            carla.Tap("rlPacientes");
            carla.Tap("\"" + card + "\"");
            // The screen after Atendimento is kept so the stand-by dialog can be checked when
            // standBy is set.
            var screen = carla.Tap("\"Atendimento\"");
            if (standBy)
            {
                // A paused patient's chat opens after the professional is told it is paused.
                Assert.Contains("[dialog] \"Caro(a) Profissional\" \"O ciclo de mensagens de texto para esse paciente terminou.", screen);
                carla.Dialog("OK");
            }
            // Idle is called after any dialog is dismissed, so the phone returned is settled on
            // the chat screen.
            Idle(carla);
            return carla;
        }

        /// <summary>Attach menu item n, then the gallery or file picker answers with the file.</summary>
        private static string Attach(PhoneProcess phone, int item, string file)
        {
            // The item number is the index typed into the attach dialog; the tests use 0 for a
            // photo, 1 for a video and 4 for a file.
            phone.Tap("ibAttach");
            // After choosing, the phone waits for a picker result, which must be an OK or CANCEL
            // with an optional URI.
            Assert.Contains("(waiting: result OK|CANCEL [URI])", phone.Dialog(item.ToString()));
            // Answers OK with the file, returning the screen that follows.
            return phone.Result(true, file);
        }

        private string Pdf(string name)
        {
            // A minimal PDF: header, one catalog object, a trailer pointing at it and the
            // end-of-file marker.
            return PhoneFile(name, Encoding.ASCII.GetBytes("%PDF-1.4\n1 0 obj<</Type/Catalog>>endobj\ntrailer<</Root 1 0 R>>\n%%EOF\n"));
        }

        /// <summary>A PNG of width × height grey pixels.</summary>
        private string Png(int width, int height, string name)
        {
            var png = new MemoryStream();
            // The fixed PNG signature every PNG file starts with.
            png.Write(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 0x0D, 0x0A, 0x1A, 0x0A });
            var ihdr = new MemoryStream();
            ihdr.Write(BigEndian(width));
            ihdr.Write(BigEndian(height));
            // Bit depth 8, colour type 0 (greyscale), then default compression, filter and no
            // interlacing.
            ihdr.Write(new byte[] { 8, 0, 0, 0, 0 });
            Chunk(png, "IHDR", ihdr.ToArray());
            var raw = new MemoryStream();
            // The zlib stream is left open on raw so its bytes can still be read after disposal
            // flushes them.
            using (var z = new ZLibStream(raw, CompressionLevel.Optimal, true))
            {
                for (int y = 0; y < height; y++)
                {
                    // Each scanline starts with filter type 0 (none), followed by one byte per
                    // grey pixel, 0x80 mid-grey.
                    z.WriteByte(0);
                    for (int x = 0; x < width; x++)
                        z.WriteByte(0x80);
                }
            }
            Chunk(png, "IDAT", raw.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return PhoneFile(name, png.ToArray());
        }

        /// <summary>An MP4 whose movie header declares the given duration.</summary>
        private string Mp4(int seconds, string name)
        {
            // Major brand isom, minor version 512, then compatible brands isom and mp41.
            var ftyp = Box("ftyp", Encoding.ASCII.GetBytes("isom").Concat(BigEndian(512)).Concat(Encoding.ASCII.GetBytes("isommp41")).ToArray());
            var mvhd = new MemoryStream();
            mvhd.Write(new byte[8]); // version, flags, creation time
            mvhd.Write(new byte[4]); // modification time
            mvhd.Write(BigEndian(1000)); // time scale
            // With a time scale of 1000 per second, 75 seconds gives a duration of 75000 units.
            mvhd.Write(BigEndian(seconds * 1000)); // duration
            mvhd.Write(BigEndian(0x00010000)); // rate 1.0
            mvhd.Write(new byte[] { 1, 0 }); // volume 1.0
            // Reserved bytes after the volume field.
            mvhd.Write(new byte[10]);
            // The 3 × 3 transform matrix, here the identity, as nine 32-bit fixed-point values.
            foreach (var m in new[] { 0x00010000, 0, 0, 0, 0x00010000, 0, 0, 0, 0x40000000 })
                mvhd.Write(BigEndian(m));
            // Six predefined 32-bit fields, all zero.
            mvhd.Write(new byte[24]);
            mvhd.Write(BigEndian(2)); // next track id
            var moov = Box("moov", Box("mvhd", mvhd.ToArray()));
            return PhoneFile(name, ftyp.Concat(moov).ToArray());
        }

        private static byte[] Box(string type, byte[] content)
        {
            // The 8 added to the size covers the box's own 4-byte size and 4-byte type, so a
            // 100-byte content gives a size of 108.
            return BigEndian(content.Length + 8).Concat(Encoding.ASCII.GetBytes(type)).Concat(content).ToArray();
        }

        private static void Chunk(Stream png, string type, byte[] data)
        {
            // The CRC covers the chunk type and data but not the length field, as PNG requires.
            var typed = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
            png.Write(BigEndian(data.Length));
            png.Write(typed);
            // The cast keeps all 32 bits of the CRC, and BigEndian writes them out unchanged.
            png.Write(BigEndian((int)Crc32(typed)));
        }

        private static uint Crc32(byte[] bytes)
        {
            // Bitwise CRC-32: start with all bits set, fold in each byte, shift eight times with
            // the reflected polynomial, and invert at the end.
            uint crc = 0xFFFFFFFF;
            foreach (var b in bytes)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            return ~crc;
        }

        private static byte[] BigEndian(int value)
        {
            // Most significant byte first; each cast keeps only the low 8 bits of the shifted
            // value, so 512 gives 0, 0, 2, 0.
            return new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }
    }
}
