/*
 * End-to-end tests that drive the app's screens for a session already running in the fixture, and
 * check both the rendered screen text and the state recorded on the video engines. Every test
 * starts by reaching the home screen through Home, directly or through a helper. It then acts
 * through taps, dialogs, peer events and the shared Store, and reads engine properties through
 * dotted Sdk paths. The scheduled video call leads into its rating and rebooking. The device check
 * runs camera, then microphone, then connection, each step opened by the previous "yes". Immediate
 * care runs from ringing through answer and hang-up to rating, plus the refusal when no
 * professional is free.
 */
using System;
using System.Collections;
using System.Linq;
using PrineTra.Droid;
using Server;
using Xunit;

namespace PrineTra.Tests.Jobs
{
    /// <summary>
    /// Video calls of a scheduled session: Ana's with Carla began five minutes ago (sessao-em-curso.json).
    /// The other participant is the Device's peer; the call's screen shows what the video SDK's callbacks tell it.
    /// </summary>
    public class VideoCallTests : SessionsAndCallsTest
    {
        /// <summary>
        /// Every test in this class works on the fixture's session that is already in progress, so
        /// the time-based checks below depend on its start and end straddling the current time.
        /// </summary>
        public VideoCallTests() : base("sessao-em-curso.json")
        {
        }

        private Sessao Running()
        {
            // The Store is read under its lock, like the other Store accesses in these tests.
            // Single throws unless exactly one of the patient's sessions spans the current
            // instant, so the fixture must hold one running session for her.
            lock (Store)
                return Store.Sessoes.Single(s => s.PacienteId == AnaId && s.Inicio < DateTime.UtcNow && s.Fim > DateTime.UtcNow);
        }

        private static object RemoteCanvas(PhoneProcess phone, int uid)
        {
            // The engine's remote canvases are keyed by the peer's uid; IDictionary lets the test
            // look them up without knowing their concrete type.
            var canvases = (IDictionary)Sdk(phone, "LastEngine.RemoteCanvases");
            // Returning null when the uid has no canvas lets a test assert that a peer's view was
            // removed, as the leave check does.
            return canvases.Contains(uid) ? canvases[uid] : null;
        }

        [Fact]
        public void The_patient_enters_the_running_session_from_home_and_sees_the_professional_come_and_go()
        {
            var session = Running();

            var ana = Home(Ana, AnaPassword);

            var call = ana.Screen();
            Assert.StartsWith("== VideoChatActivity · Videochamada", call);
            // The regex accepts any remaining time from 40:00s to 49:59s, so the test tolerates
            // clock drift without pinning the exact countdown.
            Assert.Matches("#debug_data \"Atendimento encerra em 4\\d:\\d\\ds\"", call);
            Assert.Contains("FrameLayout #remote_video_view_container\n  RelativeLayout #local_video_container\n    FrameLayout #local_video_view_container\n      SurfaceView", call);
            // Exactly one engine exists, so entering the session from home creates no duplicate.
            Assert.Equal(1, Sdk(ana, "Engines.Length"));
            // The channel is the session id as text, and the uid and token are the patient's. Both
            // sides join the same channel with their own credentials, as the professional test
            // checks.
            Assert.Equal(session.Id.ToString(), Sdk(ana, "LastEngine.ChannelName"));
            Assert.Equal(AnaId, Sdk(ana, "LastEngine.Uid"));
            Assert.Equal(session.TokenPaciente, Sdk(ana, "LastEngine.Token"));
            // The handler is compared by type name only.
            Assert.Equal("JalraLiaHandler", Sdk(ana, "LastEngine.EventHandler").GetType().Name);
            Assert.Equal(true, Sdk(ana, "LastEngine.VideoEnabled"));
            Assert.Equal(true, Sdk(ana, "LastEngine.Previewing"));
            Assert.Equal(Resource.Id.local_video_view_container, Sdk(ana, "LastEngine.LocalCanvas.View.Parent.Id"));
            // The first local frame stands upright (portrait encoding): its box is taller than wide.
            var box = Sdk(ana, "LastEngine.LocalCanvas.View.Parent.Parent.LayoutParameters");
            // For example, a 360-wide by 640-tall box passes, while a 640 by 360 box fails and
            // prints "640x360" in the failure message.
            Assert.True((int)Get(box, "Height") > (int)Get(box, "Width"), $"{Get(box, "Width")}x{Get(box, "Height")}");

            var joined = ana.PeerJoin(CarlaId);
            // After the peer joins, a SurfaceView is nested in the remote container; the
            // indentation in the expected text encodes that nesting.
            Assert.Contains("FrameLayout #remote_video_view_container\n    SurfaceView", joined);
            Assert.Equal(Resource.Id.remote_video_view_container, Get(RemoteCanvas(ana, CarlaId), "View.Parent.Id"));

            ana.PeerLeave(CarlaId);
            // The toast is awaited with WaitFor rather than read from PeerLeave's result, and that
            // later screen is the one checked.
            var left = WaitFor(ana, "[toast] \"Seu profissional foi desconectado.");
            // With the peer gone, the remote container holds only the local container again.
            Assert.Contains("FrameLayout #remote_video_view_container\n  RelativeLayout #local_video_container", left);
            Assert.Contains("[toast] \"Seu profissional foi desconectado. Sugerimos que você aguarde até o fim de seu atendimento.", left);
            Assert.Null(RemoteCanvas(ana, CarlaId));
            // While the session runs, the patient's Back is refused with a message. The
            // professional gets a confirm dialog instead.
            Assert.Contains("\"Você não pode sair da Videochamada agora!\"", ana.Back());
        }

        [Fact]
        public void The_call_buttons_mute_the_camera_and_microphone_switch_camera_and_end_the_call()
        {
            var ana = Home(Ana, AnaPassword);
            ana.PeerJoin(CarlaId);

            // Each Tap returns the screen after the tap, so the icon swap and the engine flag are
            // checked for the same step.
            var muted = ana.Tap("btOnLocalVideoMuteClicked");
            Assert.Contains("ImageView #btOnLocalVideoMuteClicked @btn_video_muted", muted);
            // Muting the camera removes the local preview container from the layout altogether.
            Assert.DoesNotContain("#local_video_container", muted);
            Assert.Equal(true, Sdk(ana, "LastEngine.LocalVideoMuted"));
            muted = ana.Tap("btOnLocalAudioMuteClicked");
            Assert.Contains("View #muted_voice", muted);
            Assert.Contains("ImageView #btOnLocalAudioMuteClicked @btn_mute_muted", muted);
            Assert.Equal(true, Sdk(ana, "LastEngine.LocalAudioMuted"));
            ana.Tap("btOnSwitchCameraClicked");
            // One switch moves the camera off the front.
            Assert.Equal(false, Sdk(ana, "LastEngine.FrontCamera"));
            var unmuted = ana.Tap("btOnLocalVideoMuteClicked");
            // This expected text is a prefix of "@btn_video_muted". Only the engine flag below
            // proves the video is unmuted again.
            Assert.Contains("ImageView #btOnLocalVideoMuteClicked @btn_video", unmuted);
            Assert.Equal(false, Sdk(ana, "LastEngine.LocalVideoMuted"));

            // The end button leads to the rating screen without a confirmation, and the engine has
            // left the channel, stopped previewing and dropped its local canvas.
            var rating = ana.Tap("btOnEncCallClicked");

            Assert.StartsWith("== VideoChatAvaliacaoActivity", rating);
            Assert.Null(Sdk(ana, "LastEngine.ChannelName"));
            Assert.Equal(false, Sdk(ana, "LastEngine.Previewing"));
            Assert.Null(Sdk(ana, "LastEngine.LocalCanvas"));
        }

        [Fact]
        public void The_professional_enters_the_running_session_and_leaves_it_after_confirming()
        {
            var session = Running();

            var carla = Home(Carla, CarlaPassword);

            Assert.StartsWith("== VideoChatActivity · Videochamada", carla.Screen());
            Assert.Equal(1, Sdk(carla, "Engines.Length"));
            Assert.Equal(session.Id.ToString(), Sdk(carla, "LastEngine.ChannelName"));
            Assert.Equal(CarlaId, Sdk(carla, "LastEngine.Uid"));
            Assert.Equal(session.TokenProfissional, Sdk(carla, "LastEngine.Token"));
            Assert.Contains("FrameLayout #remote_video_view_container\n    SurfaceView", carla.PeerJoin(AnaId));
            Assert.Contains("\"Sair do Chat\" \"Atenção, se você sair da Videochamada agora sua sessão será perdida.", carla.Back());
            // Answering "Não" dismisses the dialog and keeps the call screen.
            Assert.StartsWith("== VideoChatActivity", carla.Dialog("Não"));
            // Back opens the dialog again. Its screen is overwritten at once by the "Sim" answer,
            // which leaves the call.
            var rating = carla.Back();
            rating = carla.Dialog("Sim");
            Assert.StartsWith("== VideoChatAvaliacaoActivity", rating);
            // On the professional's rating screen the attendance box asks about the patient and
            // starts checked.
            Assert.Contains("CheckBox #ckbCompareceu \"Seu paciente compareceu?\" [checked]", rating);
            Assert.Null(Sdk(carla, "LastEngine.ChannelName"));
        }

        [Fact]
        public void Rating_the_session_books_a_suggested_time()
        {
            var session = Running();
            var ana = Home(Ana, AnaPassword);
            var rating = ana.Tap("btOnEncCallClicked");
            Assert.Contains("CheckBox #ckbCompareceu \"Seu profissional compareceu?\" [checked]", rating);
            // The suggested time is read from the checkbox label in the "dd/MM/yyyy HH:mm" form
            // that the booking check later matches in Brasília time.
            var suggested = Text(rating, "ckbHorario1");
            // The count is taken before saving so the booking can be measured as exactly one more
            // session.
            var booked = SessionsOf(AnaId).Length;

            // Saving with no star chosen is rejected.
            Assert.Contains("\"Você precisa escolher uma nota.\"", ana.Tap("btSaveRate"));
            ana.Dialog("OK");
            ana.Tap("ivStar2");
            ana.Type("etRate", "Caiu duas vezes.");
            // Two stars with this short comment are rejected as needing more detail.
            Assert.Contains("\"Precisamos que você detalhe mais o problema ocorrido", ana.Tap("btSaveRate"));
            ana.Dialog("OK");
            // Nothing was stored by the rejected attempts.
            Assert.Equal(0, session.NotaDoPaciente);
            // Five stars fills the fifth star icon, and the same short comment is then accepted.
            Assert.Contains("ImageView #ivStar5 @star_full", ana.Tap("ivStar5"));
            ana.Check("ckbHorario1");
            var thanks = ana.Tap("btSaveRate");

            Assert.Contains("\"Obrigada\" \"Avaliação enviada com sucesso! Aproveite e avalie a prinetra na PlayStore.", thanks);
            Assert.Equal(5, session.NotaDoPaciente);
            Assert.Equal("Caiu duas vezes.", session.ObsPaciente);
            // The attendance box was left at its default check, so the professional is recorded as
            // present.
            Assert.Equal(true, session.TerapeutaCompareceu);
            var sessions = SessionsOf(AnaId);
            Assert.Equal(booked + 1, sessions.Length);
            // Each session's start is converted to Brasília time and formatted like the label, so
            // one of them must match the suggested slot.
            Assert.Contains(sessions, s => Relogio.Brasilia(s.Inicio).ToString("dd/MM/yyyy HH:mm") == suggested);
            // Declining the store invitation returns home, where the new booking shows as the next
            // session.
            var home = ana.Dialog("Não, obrigado.");
            Assert.StartsWith("== MainActivity", home);
            Assert.Contains("#txtEsquerda \"Próxima sessão\"", home);
        }

        [Fact]
        public void A_suggested_time_taken_meanwhile_is_reported_not_thanked_for()
        {
            var ana = Home(Ana, AnaPassword);
            var suggested = Text(ana.Tap("btOnEncCallClicked"), "ckbHorario1");
            // The suggested slot is found by the professional and the same formatted time, then
            // given to another patient. The app then sees it as taken when saving.
            lock (Store)
                Store.Sessoes.Single(s => s.ProfissionalId == CarlaId && Relogio.Brasilia(s.Inicio).ToString("dd/MM/yyyy HH:mm") == suggested).PacienteId = BrunoId;
            ana.Tap("ivStar5");
            ana.Check("ckbHorario1");

            var screen = ana.Tap("btSaveRate");

            Assert.Contains("\"Este horário já foi agendado.\"", screen);
            // A taken slot produces an error message instead of the thanks dialog.
            Assert.DoesNotContain("\"Obrigada\"", screen);
        }

        [Fact]
        public void A_low_rating_needs_a_longer_comment_and_then_just_thanks()
        {
            var session = Running();
            var ana = Home(Ana, AnaPassword);
            ana.Tap("btOnEncCallClicked");
            ana.Tap("ivStar3");
            // Check toggles the attendance box, which starts checked, so the professional is
            // recorded as absent below.
            ana.Check("ckbCompareceu");
            var comment = "A imagem travou várias vezes e precisei entrar de novo na sala.";
            // At three stars this longer comment passes the detail requirement that the short one
            // failed at two stars.
            ana.Type("etRate", comment);

            var thanks = ana.Tap("btSaveRate");

            // At this rating the thanks dialog carries only OK, without the store invitation that
            // the five-star ratings show.
            Assert.Contains("[dialog] \"Obrigada\" \"Avaliação enviada com sucesso\" buttons: OK", thanks);
            Assert.Equal(3, session.NotaDoPaciente);
            Assert.Equal(comment, session.ObsPaciente);
            Assert.Equal(false, session.TerapeutaCompareceu);
            Assert.StartsWith("== MainActivity", ana.Dialog("OK"));
        }
    }

    /// <summary>The camera, microphone and connection check, from the menu.</summary>
    public class CallCheckTests : SessionsAndCallsTest
    {
        /// <summary>
        /// The helper opens the menu and picks the check, asserting the camera screen before any
        /// test acts on it.
        /// </summary>
        private PhoneProcess CameraCheck()
        {
            var ana = Home(Ana, AnaPassword);
            ana.Tap("@projeto_menu");
            Assert.StartsWith("== VideoChamadaTestarVideoActivity · Testar Câmera", PickItem(ana, "Testar videochamada"));
            return ana;
        }

        [Fact]
        public void Testing_camera_microphone_and_connection_from_the_menu()
        {
            var ana = CameraCheck();

            Assert.Contains("FrameLayout #cvLocalVideo\n    SurfaceView", ana.Screen());
            Assert.Equal("JalraLiaTestHandler", Sdk(ana, "LastEngine.EventHandler").GetType().Name);
            Assert.Equal(true, Sdk(ana, "LastEngine.WebSdkInteroperability"));
            Assert.Equal(true, Sdk(ana, "LastEngine.VideoEnabled"));
            // All seven encoder settings are joined into one string, so a failure shows every
            // value at once.
            Assert.Equal("640x360 15fps 0 200 MAINTAIN_BALANCED ORIENTATION_MODE_FIXED_PORTRAIT",
                string.Format("{0}x{1} {2}fps {3} {4} {5} {6}", Sdk(ana, "LastEngine.EncoderConfiguration.Width"), Sdk(ana, "LastEngine.EncoderConfiguration.Height"),
                    Sdk(ana, "LastEngine.EncoderConfiguration.FrameRate"), Sdk(ana, "LastEngine.EncoderConfiguration.Bitrate"), Sdk(ana, "LastEngine.EncoderConfiguration.MinBitrate"),
                    Sdk(ana, "LastEngine.EncoderConfiguration.DegradationPreference"), Sdk(ana, "LastEngine.EncoderConfiguration.OrientationMode")));
            Assert.Equal(Resource.Id.cvLocalVideo, Sdk(ana, "LastEngine.LocalCanvas.View.Parent.Id"));
            Assert.Equal(true, Sdk(ana, "LastEngine.Previewing"));
            Assert.NotNull(Sdk(ana, "LastEngine.ChannelName"));
            Assert.Equal(AnaId, Sdk(ana, "LastEngine.Uid"));
            Assert.Equal(true, Sdk(ana, "LastEngine.DualStreamMode"));
            // Both fallback options are checked as the value 1.
            Assert.Equal(1, Sdk(ana, "LastEngine.LocalPublishFallbackOption"));
            Assert.Equal(1, Sdk(ana, "LastEngine.RemoteSubscribeFallbackOption"));

            // Answering yes to the camera opens the microphone test. The first engine has left its
            // channel and stopped previewing, and the latest engine runs an echo test every 2.
            Assert.StartsWith("== VideoChamadaTestarAudioActivity · Testar Microfone", ana.Tap("btSimClick"));
            Assert.Null(Get(Engine(ana, 0), "ChannelName"));
            Assert.Equal(false, Get(Engine(ana, 0), "Previewing"));
            Assert.Equal(2, Sdk(ana, "LastEngine.EchoTestInterval"));

            // A second yes opens the connection test; by then the second engine's echo test is
            // cleared.
            var connection = ana.Tap("btSimClick");
            Assert.StartsWith("== VideoChamadaTestarConexaoActivity · Testar Conexão Internet", connection);
            Assert.Null(Get(Engine(ana, 1), "EchoTestInterval"));
            // With no quality set, the verdict is the top grade.
            Assert.Equal("Qualidade de Internet EXCELENTE\n\nSua conexão permite Videochamadas", Text(connection, "tvAguarde"));
            // The probe measures both directions, with expected bitrates of 100000 each.
            Assert.Equal("True True 100000 100000", string.Join(" ", Sdk(ana, "LastEngine.LastmileProbe.ProbeUplink"), Sdk(ana, "LastEngine.LastmileProbe.ProbeDownlink"),
                Sdk(ana, "LastEngine.LastmileProbe.ExpectedUplinkBitrate"), Sdk(ana, "LastEngine.LastmileProbe.ExpectedDownlinkBitrate")));
            // The grade is enough: the probe is stopped once it is reported.
            Assert.Equal(false, Sdk(ana, "LastEngine.LastmileProbe.Running"));
            // Leaving the check returns to the home screen.
            Assert.StartsWith("== MainActivity", ana.Tap("btSairClick"));
        }

        [Theory]
        [InlineData(2, "Qualidade de Internet BOA", "Sua conexão permite Videochamadas")]
        [InlineData(3, "Qualidade de Internet FRACA", "Recomendamos uma Internet de melhor qualidade para sua Videochamada")]
        [InlineData(6, "Qualidade de Internet BAIXA", "Recomendamos uma Internet de melhor qualidade para sua Videochamada")]
        public void The_connection_test_grades_the_network_the_video_SDK_measures(int quality, string grade, string verdict)
        {
            var ana = CameraCheck();
            ana.Tap("btSimClick");
            // The network quality is set after the microphone screen opens and before the
            // connection screen, which reads it. Per the data, 2 grades BOA, 3 grades FRACA and 6
            // grades BAIXA, and only BOA keeps the positive verdict.
            SetNetworkQuality(ana, quality);

            var connection = ana.Tap("btSimClick");

            Assert.Equal(grade + "\n\n" + verdict, Text(connection, "tvAguarde"));
        }

        [Fact]
        public void Answering_no_to_the_camera_explains_what_to_check_and_releases_it()
        {
            var ana = CameraCheck();

            // Answering no to the camera gives advice about the camera permission.
            var advice = ana.Tap("btNaoClick");

            Assert.Contains("\"Por favor confirme se o aplicativo da prinetra possui permissão para acessar sua Câmera.", advice);
            Assert.StartsWith("== MainActivity", ana.Dialog("OK"));
            // After the advice the engine has left its channel and stopped previewing, so the
            // camera is released.
            Assert.Null(Sdk(ana, "LastEngine.ChannelName"));
            Assert.Equal(false, Sdk(ana, "LastEngine.Previewing"));
        }
    }

    /// <summary>Immediate care: the web page of the home's phone button, and the native audio call from the menu.</summary>
    public class ImmediateCareTests : SessionsAndCallsTest
    {
        [Fact]
        public void The_home_phone_button_opens_immediate_care_on_the_web()
        {
            var ana = Home(Ana, AnaPassword);

            var page = ana.Tap("@blue_phone");

            Assert.StartsWith("== WebViewGenerico · Atendimento Imediato", page);
            // The immediate-care page is opened with HideMenuFooter=1 on its query string.
            Assert.Contains("WebView url=https://www.clinic-two.example/_AtendimentoImediato/default.aspx?HideMenuFooter=1", page);
        }

        [Fact]
        public void The_professionals_home_has_no_immediate_care_button()
        {
            var carla = Home(Carla, CarlaPassword);

            var home = carla.Screen();

            Assert.Contains("ImageButton @projeto_menu", home);
            // A professional's home keeps the menu but has no immediate-care phone button.
            Assert.DoesNotContain("@blue_phone", home);
        }

        private Chamada Call()
        {
            // Single throws unless the patient has exactly one call, so each test may create only
            // one.
            lock (Store)
                return Store.Chamadas.Single(c => c.PacienteId == AnaId);
        }

        private PhoneProcess Calling()
        {
            var ana = Home(Ana, AnaPassword);
            ana.Tap("@projeto_menu");
            // The immediate-care screen is recognised by its status text before any test acts on
            // it.
            Assert.Contains("#lbStatus \"Utilize esta opção caso deseje atendimento pontual neste momento.", PickItem(ana, "Atendimento imediato"));
            return ana;
        }

        [Fact]
        public void An_immediate_call_rings_a_professional_connects_when_answered_and_is_rated()
        {
            var ana = Calling();

            // Starting the call shows it ringing and stores a ringing call already assigned to the
            // professional.
            Assert.Contains("#lbStatus \"Chamando...\"", ana.Tap("btIniciarAtendimentoClick"));
            var call = Call();
            Assert.Equal(CarlaId, call.ProfissionalId);
            Assert.Equal(Chamadas.Chamando, call.Status);
            ana.PeerAnswer();

            // Connecting happens after the answer, so the call screen is awaited.
            var connected = WaitFor(ana, "== AtendimentoImediatoChamadaActivity");
            Assert.StartsWith("== AtendimentoImediatoChamadaActivity", connected);
            // The timer must still read under a minute.
            Assert.Matches("#lbTimer \"00:\\d\\ds\"", connected);
            Assert.Equal(true, Sdk(ana, "LastEngine.AudioEnabled"));
            // The audio call joins the call's room code as its channel, with the patient's uid and
            // the call's patient token.
            Assert.Equal(call.CodigoSala, Sdk(ana, "LastEngine.ChannelName"));
            Assert.Equal(AnaId, Sdk(ana, "LastEngine.Uid"));
            Assert.Equal(call.TokenPaciente, Sdk(ana, "LastEngine.Token"));
            ana.PeerJoin(CarlaId);
            Assert.Contains("ImageView #btOnLocalAudioMuteClicked @btn_mute", ana.Tap("btOnLocalAudioMuteClicked"));
            Assert.Equal(true, Sdk(ana, "LastEngine.LocalAudioMuted"));

            // Unlike the scheduled video call, ending asks for confirmation first.
            Assert.Contains("\"Sair do Atendimento\"", ana.Tap("btOnEncCallClicked"));
            var rating = ana.Dialog("Sim, por favor!");
            Assert.StartsWith("== AtendimentoImediatoAvaliacaoPacienteActivity", rating);
            // Confirming finishes the call and leaves the channel before the rating is saved.
            Assert.Equal(Chamadas.Finalizado, call.Status);
            Assert.Null(Sdk(ana, "LastEngine.ChannelName"));
            ana.Tap("ivStar4");
            var thanks = ana.Tap("btSaveRate");
            Assert.Contains("\"Obrigada\" \"Avaliação enviada com sucesso! Aproveite e avalie a prinetra na PlayStore.", thanks);
            // The patient's rating is stored under "Nota" in the call's rating map.
            Assert.Equal(4, (int)call.AvaliacaoPaciente["Nota"]);
            Assert.StartsWith("== MainActivity", ana.Dialog("Não, obrigado."));
        }

        [Fact]
        public void Reopened_while_the_call_rings_the_screen_connects_when_answered()
        {
            var ana = Calling();
            ana.Tap("btIniciarAtendimentoClick");
            // Leaving and reopening the screen while the call rings must still follow the answer
            // through to the connected screen.
            ana.Back();
            PickItem(ana, "Atendimento imediato");
            ana.PeerAnswer();

            Assert.StartsWith("== AtendimentoImediatoChamadaActivity", WaitFor(ana, "== AtendimentoImediatoChamadaActivity"));
        }

        [Fact]
        public void When_the_professional_hangs_up_the_patient_is_taken_to_the_rating()
        {
            var ana = Calling();
            ana.Tap("btIniciarAtendimentoClick");
            ana.PeerAnswer();
            Assert.StartsWith("== AtendimentoImediatoChamadaActivity", WaitFor(ana, "== AtendimentoImediatoChamadaActivity"));

            ana.PeerHangup();
            // The rating screen after the professional hangs up is awaited with a wait argument of
            // 10 instead of the default.
            var rating = WaitFor(ana, "== AtendimentoImediatoAvaliacaoPacienteActivity", 10);

            Assert.StartsWith("== AtendimentoImediatoAvaliacaoPacienteActivity", rating);
            Assert.Null(Sdk(ana, "LastEngine.ChannelName"));
        }

        [Fact]
        public void With_no_professional_free_no_call_is_made()
        {
            // Putting the only professional on the ForaDaFila list leaves nobody to call.
            lock (Store)
                Store.ForaDaFila.Add(CarlaId);
            var ana = Calling();

            var refused = ana.Tap("btIniciarAtendimentoClick");

            Assert.Contains("\"Nenhum profissional disponível no momento. Tente novamente em alguns minutos.\"", refused);
            // The refusal stores no call at all.
            lock (Store)
                Assert.Empty(Store.Chamadas);
        }
    }
}
