/*
 * Exercises the patient's self-care features on seeded data, one class per seed. SelfCareTests
 * uses the shipped seed, while the other classes pass the DeviceTest constructor a lambda that
 * edits the seed's JSON. Each test drives a phone with Home, Tap, Type, Pick, Dialog, Back, Open
 * and Wait, checks the screen text these return, and then reads the patient record through
 * StoredPatient or Store. Days that the app marks on its calendars are compared with the Brasília
 * day, UTC minus three hours, not with the machine's date.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Server;
using Xunit;

namespace PrineTra.Tests.Jobs
{
    /// <summary>
    /// Self-care jobs on the shipped seed: the mood diary, the guide, the exercise audios and their tips,
    /// the blog, inviting someone, my plan, and confirming a company activation for messages.
    /// </summary>
    public class SelfCareTests : DeviceTest
    {
        /// <summary>
        /// Brasília's date from the fixed UTC-3 offset; the mood calendar cell and the stored
        /// Humores entry are both looked up on this day.
        /// </summary>
        private static DateTime BrasiliaToday => DateTime.UtcNow.AddHours(-3).Date;

        // ---- J30 ----

        [Fact]
        public void Todays_mood_is_saved_with_its_note_shown_on_the_calendar_and_locked_until_tomorrow()
        {
            var phone = Home(Ana, AnaPassword);
            // The tvOkDays counter is read before the mood is saved, so that exactly one more can
            // be expected afterwards.
            var okDays = Count(phone.Tap("\"Bem estar\""), "tvOkDays");

            var screen = phone.Tap("llOk");
            // Choosing a mood first offers an optional note, with Ok and Não buttons.
            Assert.Contains("[dialog] \"Observações:\" buttons: Ok | Não", screen);
            // The note box is addressed by its empty text, since it is still empty when typed
            // into.
            phone.Type("\"\"", "Dia cansativo, mas tranquilo.");
            Assert.Contains("[dialog] \"Obrigada\" \"Comentário salvo.\"", phone.Dialog("Ok"));
            phone.Dialog("OK");
            // A second mood on the same day is ignored, with no dialog at all.
            Assert.DoesNotContain("[dialog]", phone.Tap("llGood"));

            phone.Back();
            screen = phone.Tap("\"Bem estar\"");
            // On reopening, the counter is one higher and today's icon is the variant that carries
            // a note.
            Assert.Equal(okDays + 1, Count(screen, "tvOkDays"));
            Assert.Contains("@icon_normal_com_obs", screen);
            Assert.DoesNotContain("[dialog]", phone.Tap("llBad"));
            // Tapping that icon shows the saved note.
            Assert.Contains("[dialog] \"Observações:\" \"Dia cansativo, mas tranquilo.\"", phone.Tap("@icon_normal_com_obs"));
        }

        [Fact]
        public void A_mood_saved_without_a_note_shows_no_note_and_a_long_note_stops_at_500_characters()
        {
            var phone = Home(Ana, AnaPassword);
            phone.Tap("\"Bem estar\"");

            phone.Tap("llGood");
            // Typing 520 characters raises the 500-character warning.
            var screen = phone.Type("\"\"", new string('a', 520));
            Assert.Contains("[dialog] \"Atenção\" \"Sua Observação ultrapassou o limite de 500 caracteres.\"", screen);
            phone.Dialog("OK");
            // After the warning, the box holds only the first 500 characters.
            Assert.Contains("EditText \"" + new string('a', 500) + "\"", phone.Screen());
            // Answering Não saves the mood without the note, so Obs stays null.
            Assert.Contains("\"Obrigada\" \"Comentário salvo.\"", phone.Dialog("Não"));
            phone.Dialog("OK");

            phone.Back();
            screen = phone.Tap("\"Bem estar\"");
            // The good-mood icon must be followed by the Brasília day number, with only whitespace
            // between them.
            Assert.Matches("ImageView @icon_bom\n\\s+TextView \"" + BrasiliaToday.Day + "\"", screen);
            var today = StoredPatient(Ana).Humores.Single(h => h.Dia == BrasiliaToday);
            // The mood chosen through llGood is stored as MoodId 0.
            Assert.Equal(0, today.MoodId);
            Assert.Null(today.Obs);
        }

        // ---- J33 ----

        [Fact]
        public void The_guide_tile_shows_the_therapeutic_guide()
        {
            var phone = Home(Ana, AnaPassword);

            var screen = phone.Tap("\"Guia Terapêutico\"");

            Assert.StartsWith("== PacienteGuiaTerapeuticoActivity · Guia Terapêutico", screen);
            Assert.Contains("\"Guia terapêutico A terapia online funciona por mensagens e videochamadas com seu profissional.\"", screen);
        }

        // ---- J34 ----

        [Fact]
        public void An_exercise_audio_plays_pauses_and_seeks_and_once_heard_to_the_end_frees_the_next_one()
        {
            var phone = Home(Ana, AnaPassword);
            var screen = phone.Tap("\"Exercícios\"");
            Assert.Contains("TextView #tvLabel \"Meditação para dormir\"", screen);
            Assert.Contains("TextView #tvLabel \"Respiração completa\"", screen);

            screen = phone.Tap("\"Meditação para dormir\"");
            // The second audio stays locked until the one before it has been heard to the end, and
            // the mini player stays closed.
            Assert.Contains("[dialog] \"Atenção\" \"Para ouvir esse áudio você precisar escutar o anterior.\"", screen);
            // "#miniPlayer\n" matches only the player's own line, not #miniPlayerTitle or the
            // other player views.
            Assert.DoesNotContain("#miniPlayer\n", screen);
            phone.Dialog("OK");

            screen = phone.Tap("\"Meditação guiada\"");
            Assert.Contains("TextView #miniPlayerTitle \"Meditação guiada\"", screen);
            // Playback starts at position 0 of 29988, with the pause icon showing.
            Assert.Contains("SeekBar #miniPlayerTracker [progress 0/29988]", screen);
            Assert.Contains("#miniPlayerActionButton @pause32px", screen);
            // After 1.3 seconds of play, the position must lie between 900 and 2500, which leaves
            // room for the time the phone itself takes.
            Assert.InRange(Progress(phone.Wait(1.3)), 900, 2500);

            screen = phone.Tap("miniPlayerActionButton");
            Assert.Contains("#miniPlayerActionButton @play_white32px", screen);
            // While paused, the position read now must equal the one read 1.2 seconds later.
            Assert.Equal(Progress(screen), Progress(phone.Wait(1.2)));

            // Typing into the SeekBar moves it to 29700 while it stays paused.
            screen = phone.Type("miniPlayerTracker", "29700");
            Assert.Contains("[progress 29700/29988]", screen);
            Assert.Contains("@play_white32px", screen);
            phone.Tap("miniPlayerActionButton");
            // Half a second of play reaches the end at 29988; the player then closes and audio id
            // 1 is recorded as heard.
            Assert.DoesNotContain("#miniPlayer\n", phone.Wait(0.5));
            Assert.Contains(1, StoredPatient(Ana).AudiosTocados);

            // The next audio now opens in the player with no lock dialog.
            screen = phone.Tap("\"Meditação para dormir\"");
            Assert.DoesNotContain("[dialog]", screen);
            Assert.Contains("TextView #miniPlayerTitle \"Meditação para dormir\"", screen);
        }

        // ---- J35 ----

        [Fact]
        public void The_menu_shows_the_exercise_tips_and_the_authors_of_the_exercises()
        {
            var phone = Home(Ana, AnaPassword);
            phone.Tap("@projeto_menu");

            var screen = phone.Tap("\"Dicas de exercícios\"");
            Assert.StartsWith("== PacienteExerciciosDicasActivity", screen);
            // The tips screen states the unlocking rule that the audio test above exercises.
            Assert.Contains("\"Ouça os áudios na ordem: alguns só são liberados depois que você ouve o anterior até o fim.\"", screen);

            phone.Back();
            screen = phone.Tap("\"Orientadores dos exercícios\"");
            Assert.StartsWith("== PacienteExercicioOrientadorActivity", screen);
            Assert.Contains("Escolha um lugar tranquilo, use fones de ouvido e siga o áudio.", screen);
        }

        // ---- J32 ----

        [Fact]
        public void The_menu_opens_the_questionnaire_history_whose_new_button_opens_the_form()
        {
            var phone = Home(Ana, AnaPassword);
            phone.Tap("@projeto_menu");
            var screen = phone.Tap("\"Progresso Saúde Emocional\"");
            Assert.StartsWith("== DaasProgressActivity · Progresso Saúde Emocional", screen);
            // Ana's questionnaire of the seed is of 01/11/2026.
            for (var month = DateTime.Now; month.Year * 12 + month.Month > 2026 * 12 + 11; month = month.AddMonths(-1))
                screen = phone.Tap("btPrevMonth");
            Assert.Contains("\"novembro 2026\"", screen);
            // The day's icon opens that questionnaire's report, identified by dassUuId.
            Assert.Contains("dassUuId=c1d2e3f4-0000-4000-8000-000000000001", phone.Tap("@DASS_icon"));

            phone.Back();
            // Back from the report returns to the calendar, where btnNovoDaas starts a new
            // questionnaire.
            screen = phone.Tap("btnNovoDaas");
            // The form opens in place of the calendar, on the same screen.
            Assert.StartsWith("== DaasProgressActivity · Progresso Saúde Emocional\nWebView url=" + Server.BaseUrl + "AvaliacaoReport/cadastroDaas.aspx?prosseguir=1&uuid=", screen);
        }

        [Fact]
        public void A_link_followed_in_the_new_questionnaire_opens_as_written()
        {
            var phone = Home(Ana, AnaPassword);
            phone.Tap("@projeto_menu");
            phone.Tap("\"Progresso Saúde Emocional\"");
            phone.Tap("btnNovoDaas");

            var link = Server.BaseUrl + "AvaliacaoReport/cadastroDaas.aspx?prosseguir=1&uuid=" + StoredPatient(Ana).Uuid;
            // The URL must appear unchanged and followed by a space, so nothing was added to it or
            // cut from it on opening.
            Assert.Contains("WebView url=" + link + " ", phone.Open(link));
        }

        // ---- J36 ----

        [Fact]
        public void The_blog_tile_opens_the_blog_and_its_links_stay_in_the_app()
        {
            var phone = Home(Ana, AnaPassword);

            var screen = phone.Tap("\"Blog\"");
            Assert.StartsWith("== WebViewGenerico · Blog", screen);
            // The blog opens with origin and mobile query parameters added.
            Assert.Contains("WebView url=https://portal.example/blog/?origin=android&mobile=1", screen);

            // A link followed inside the blog stays in the same web view, and nothing is handed
            // outside the app.
            screen = phone.Open("https://portal.example/blog/ansiedade-no-trabalho/");
            Assert.StartsWith("== WebViewGenerico · Blog", screen);
            Assert.Contains("WebView url=https://portal.example/blog/ansiedade-no-trabalho/", screen);
            Assert.DoesNotContain("[outside]", screen);

            // One Back leaves the blog and returns home.
            Assert.StartsWith("== MainActivity", phone.Back());
        }

        // ---- J37 ----

        [Fact]
        public void An_invitation_is_mailed_to_the_friend_and_a_missing_address_is_refused()
        {
            var phone = Home(Ana, AnaPassword);
            phone.Tap("\"Compartilhe\"");

            // Sending with no address is refused as an invalid e-mail.
            Assert.Contains("[dialog] \"Atenção\" \"E-mail inválido.\"", phone.Tap("btSend"));
            phone.Dialog("OK");
            phone.Type("etEmail", "joana.amiga@example.com");
            phone.Type("etMessage", "Oi Joana, experimente o app!");
            var screen = phone.Tap("btSend");

            Assert.Contains("[dialog] \"Obrigada\" \"Convite enviado!\"", screen);
            // After sending, the address box is empty again.
            Assert.Contains("EditText #etEmail \"\" hint=\"E-mail\"", screen);
            // The invitation is found in Store.Mensagens_Email by recipient, and its subject and
            // body are checked.
            var mail = Store.Mensagens_Email.Single(m => (string)m["Para"] == "joana.amiga@example.com");
            Assert.Equal("Convite", (string)mail["Assunto"]);
            Assert.Contains("Oi Joana, experimente o app!", (string)mail["Texto"]);
        }

        // ---- J38 ----

        [Fact]
        public void My_plan_shows_its_counts_and_description_and_books_from_the_calendar()
        {
            var phone = Home(Ana, AnaPassword);
            phone.Tap("@projeto_menu");

            var screen = phone.Tap("\"Meu plano\"");
            // The seeded plan shows one session scheduled, three available and one done.
            Assert.Contains("TextView #txtNomePlano \"Mensagens + 4 videochamadas\"", screen);
            Assert.Contains("TextView #txtSessoesAgendadas \"Sessões agendadas: 1\"", screen);
            Assert.Contains("TextView #txtSessoesDisponiveis \"Sessões disponíveis: 3\"", screen);
            Assert.Contains("TextView #txtSessoesRealizadas \"Sessões realizadas: 1\"", screen);

            // The plan details open in a web view; after Back, btnAgendar opens the booking
            // calendar.
            screen = phone.Tap("btAbrirDetalhes");
            Assert.StartsWith("== WebViewGenerico · Detalhes do Plano", screen);
            Assert.Contains("Mensagens ilimitadas com seu profissional", screen);

            phone.Back();
            Assert.StartsWith("== PatientsVideoChatCalendarActivity", phone.Tap("btnAgendar"));
        }

        [Fact]
        public void The_plan_video_plays_from_my_plan()
        {
            var phone = Home(Ana, AnaPassword);
            phone.Tap("@projeto_menu");
            phone.Tap("\"Meu plano\"");

            var screen = phone.Tap("imgVideo");

            Assert.StartsWith("== VideoPlano · Meu plano", screen);
            Assert.Contains("frame=" + Server.BaseUrl + "Videos/plano-mensagens.mp4", screen);
        }

        // ---- J39 ----

        [Fact]
        public void A_company_patient_confirms_the_activation_for_messages_once()
        {
            var phone = DiegoHome();

            var screen = phone.Tap("\"Mensagens\"");
            Assert.StartsWith("== ConfirmarAtivacaoActivity · Confirmar Ativação", screen);
            Assert.Contains("TextView #lbTitulo \"Deseja ativar o atendimento por mensagens?\"", screen);
            // Before confirmation, the stored NecessitaConfirmacaoAtivacao flag is true.
            Assert.True(StoredPatient(Diego).NecessitaConfirmacaoAtivacao);

            // Proceeding returns home and clears the flag.
            Assert.StartsWith("== MainActivity", phone.Tap("btnProsseguir"));
            Assert.False(StoredPatient(Diego).NecessitaConfirmacaoAtivacao);
            // With the flag cleared, the tile no longer opens the confirmation.
            Assert.StartsWith("== MainActivity", phone.Tap("\"Mensagens\""));
        }

        private static int Count(string screen, string id)
        {
            // Takes the digits quoted after the view's id; if the view is missing, the group is
            // empty and int.Parse throws, which fails the test.
            return int.Parse(Regex.Match(screen, "#" + id + " \"(\\d+)\"").Groups[1].Value);
        }

        private static int Progress(string screen)
        {
            // Takes the current position from the "[progress n/length]" text of the SeekBar;
            // without a player, int.Parse throws as in Count.
            return int.Parse(Regex.Match(screen, @"#miniPlayerTracker \[progress (\d+)/").Groups[1].Value);
        }
    }

    /// <summary>
    /// J31: Marina's questionnaire is mandatory: home sends her to it, she cannot leave it, and once
    /// it is sent the backend keeps it and no longer asks for it.
    /// </summary>
    public class SelfCareQuestionnaireTests : DeviceTest
    {
        [Fact]
        public void A_mandatory_questionnaire_holds_the_patient_until_it_is_sent_then_shows_on_the_calendar()
        {
            var phone = Home(Marina, MarinaPassword);
            // The form URL carries Marina's uuid, and the same URL is expected again once the
            // questionnaire has been sent.
            var form = Server.BaseUrl + "AvaliacaoReport/cadastroDaas.aspx?prosseguir=1&uuid=9062d97e-cce1-4dc9-a79f-9ace7e4d1260";
            var screen = phone.Screen();
            // Home sends Marina straight to the questionnaire screen.
            Assert.StartsWith("== NovoDaasActivity · Saúde Emocional", screen);
            Assert.Contains("WebView url=" + form + " \"Saúde emocional Responda às 21 perguntas", screen);
            // While the questionnaire is unsent, Back is blocked with a warning dialog.
            Assert.Contains("[dialog] \"Atenção\" \"Você não pode sair agora!\"", phone.Back());
            phone.Dialog("OK");

            // Opening the form's address with fim=1 stands for the form reaching its end.
            screen = phone.Open(Server.BaseUrl + "AvaliacaoReport/cadastroDaas.aspx?fim=1");

            Assert.StartsWith("== DaasProgressActivity · Progresso Saúde Emocional", screen);
            Assert.Contains("[toast] \"Parabéns! Seu formulário de saúde emocional foi realizado com sucesso.\"", screen);
            // The new questionnaire is marked on the Brasília day, and exactly one is stored.
            Assert.Matches("ImageView @DASS_icon\n\\s+TextView \"" + DateTime.UtcNow.AddHours(-3).Day + "\"", screen);
            Assert.Single(StoredPatient(Marina).Daas);
            // A new questionnaire can still be started, and it opens the same form URL.
            Assert.Contains("WebView url=" + form, phone.Tap("btnNovoDaas"));
        }
    }

    /// <summary>
    /// J32: patients with no plan yet reach their questionnaire history when the questionnaire ends: Ana
    /// her emotional-health ones, Nina (nutrition care) her nutrition-risk one.
    /// </summary>
    public class SelfCareQuestionnaireHistoryTests : DeviceTest
    {
        private const string Nina = "nina.paciente@example.com", NinaPassword = "Nina#2024";
        // The phone's month, Brasília's: the machine's zone may be another until a phone starts.
        private static readonly DateTime BrasiliaToday = Relogio.HojeBrasilia;
        /// <summary>
        /// Day 2 of the Brasília month, from which the seeded dates are counted: 2 + 18 puts Ana's
        /// first questionnaire on the 20th of the previous month, and Nina's form falls on the 3rd
        /// of this one.
        /// </summary>
        private static readonly DateTime ThisMonth = new DateTime(BrasiliaToday.Year, BrasiliaToday.Month, 2);

        /// <summary>
        /// The lambda edits the seed before the tests run: Ana gets two questionnaires and no plan,
        /// and Nina is added as a copy of her.
        /// </summary>
        public SelfCareQuestionnaireHistoryTests() : base(seed =>
        {
            var ana = SeedPatient(seed, Ana);
            ana["ConfiguracaoDass"] = 1;
            ana["PlanoId"] = null;
            ana["Daas"] = new JArray(
                new JObject { ["Id"] = 1, ["Data"] = ThisMonth.AddMonths(-1).AddDays(18).ToString("dd/MM/yyyy"), ["Uuid"] = "c1d2e3f4-0000-4000-8000-000000000001" },
                new JObject { ["Id"] = 2, ["Data"] = ThisMonth.ToString("dd/MM/yyyy"), ["Uuid"] = "c1d2e3f4-0000-4000-8000-000000000002" });
            // DeepClone gives Nina her own copy, so the fields set below leave Ana's entry
            // unchanged.
            var nina = (JObject)ana.DeepClone();
            nina["Id"] = 120;
            nina["Uuid"] = "3b5d7f9a-1c2e-4a6b-8d0f-2a4c6e8b0d15";
            nina["Email"] = Nina;
            nina["Cpf"] = "28465091840";
            nina["Senha"] = NinaPassword;
            nina["Nome"] = "Nina Alves";
            nina["Apelido"] = "Nina";
            nina["IdChatUser"] = 1120;
            nina["ProfissionalId"] = null;
            nina["Profissoes"] = new JArray(new JObject { ["Tipo"] = 5, ["Id"] = 5, ["Disponivel"] = true, ["Preenchido"] = true, ["FazerMapeamento"] = false });
            // Nina has no professional and no emotional-health questionnaire; her only kept form
            // is the nutrition one dated on day 3.
            nina["Daas"] = new JArray();
            nina["FormularioNutricao"] = new JArray(new JObject { ["Id"] = 7, ["Data"] = ThisMonth.AddDays(1).ToString("dd/MM/yyyy"), ["Uuid"] = "d1d2e3f4-0000-4000-8000-000000000007" });
            ((JArray)seed["Pacientes"]).Add(nina);
        })
        {
        }

        [Fact]
        public void A_nutrition_patient_fills_the_nutrition_risk_form_and_sees_its_reports()
        {
            var phone = Home(Nina, NinaPassword);
            var screen = phone.Screen();
            // Nina's home opens the nutrition-risk form with her own uuid in the URL.
            Assert.StartsWith("== NovoDaasActivity · Progresso Nutricional", screen);
            Assert.Contains("WebView url=" + Server.BaseUrl + "AvaliacaoReport/cadastroRiscoNutricional.aspx?prosseguir=1&uuid=3b5d7f9a-1c2e-4a6b-8d0f-2a4c6e8b0d15", screen);

            // Ending the nutrition form leads to the nutrition progress screen with its toast.
            screen = phone.Open(Server.BaseUrl + "AvaliacaoReport/cadastroRiscoNutricional.aspx?fim=1");
            Assert.StartsWith("== DaasProgressActivity · Progresso Nutricional", screen);
            Assert.Contains("[toast] \"Parabéns! Seu formulário nutricional foi realizado com sucesso.\"", screen);

            // The calendar icon opens the report of her kept form, by its uuid, with the buttons
            // hidden.
            screen = phone.Tap("@DASS_icon");
            Assert.StartsWith("== WebViewGenerico · Risco Nutricional", screen);
            Assert.Contains("AvaliacaoReport/FormRiscoNutricional.aspx?esconderbotoes=1&prosseguir=1&uuid=d1d2e3f4-0000-4000-8000-000000000007", screen);
        }

        [Fact]
        public void The_questionnaires_kept_by_the_backend_show_on_their_days_and_open_their_reports()
        {
            var phone = Home(Ana, AnaPassword);

            // Ending the form shows Ana's history for this month: one icon, on day 2, and no
            // button for a new questionnaire.
            var screen = phone.Open(Server.BaseUrl + "AvaliacaoReport/cadastroDaas.aspx?fim=1");
            Assert.StartsWith("== DaasProgressActivity · Progresso Saúde Emocional", screen);
            Assert.Single(Regex.Matches(screen, "@DASS_icon"));
            Assert.DoesNotContain("#btnNovoDaas", screen);

            // That icon opens the report of the second seeded entry.
            screen = phone.Tap("@DASS_icon");
            Assert.StartsWith("== WebViewGenerico · Saúde Emocional", screen);
            Assert.Contains("WebView url=" + Server.BaseUrl + "AvaliacaoReport/daas.aspx?esconderbotoes=1&prosseguir=1&dassUuId=c1d2e3f4-0000-4000-8000-000000000002", screen);

            phone.Back();
            // One month back, the icon sits on day 20 and opens the first seeded entry.
            screen = phone.Tap("btPrevMonth");
            Assert.Matches("ImageView @DASS_icon\n\\s+TextView \"20\"", screen);
            Assert.Contains("dassUuId=c1d2e3f4-0000-4000-8000-000000000001", phone.Tap("@DASS_icon"));
        }
    }

    /// <summary>
    /// A patient of a health plan that asks for a procedure token before care, and
    /// a company patient in a video session before confirming the activation for messages.
    /// </summary>
    public class SelfCareCompanyTests : DeviceTest
    {
        /// <summary>
        /// Diego is linked to Carla with no terms to accept and gets a session with her at
        /// EmMinutos -5, and his home is then expected to open in the video call.
        /// </summary>
        public SelfCareCompanyTests() : base(seed =>
        {
            var diego = SeedPatient(seed, Diego);
            diego["ProfissionalId"] = CarlaId;
            diego["PrecisoAceitarTermos"] = false;
            ((JArray)seed["Sessoes"]).Add(new JObject { ["ProfissionalId"] = CarlaId, ["PacienteId"] = DiegoId, ["EmMinutos"] = -5 });
        })
        {
        }

        [Fact]
        public void A_pending_procedure_token_still_lets_the_plan_book_a_session()
        {
            var phone = Home(Igor, IgorPassword);
            // Igor's home first shows a welcome dialog, which is dismissed here.
            phone.Dialog("OK");
            phone.Tap("@projeto_menu");
            phone.Tap("\"Meu plano\"");

            // Booking opens even though the procedure token has not been validated.
            Assert.StartsWith("== PatientsVideoChatCalendarActivity", phone.Tap("btnAgendar"));
        }

        // ---- J39 ----

        [Fact]
        public void The_chat_of_a_video_session_asks_a_company_patient_to_confirm_the_activation_first()
        {
            var phone = Home(Diego, DiegoPassword);
            Assert.StartsWith("== VideoChatActivity", phone.Screen());

            // Opening the chat from the call first asks for confirmation of the activation.
            var screen = phone.Tap("btShowChat");
            Assert.StartsWith("== ConfirmarAtivacaoActivity · Confirmar Ativação", screen);
            // Proceeding returns to the call and clears the stored flag.
            Assert.StartsWith("== VideoChatActivity", phone.Tap("btnProsseguir"));
            Assert.False(StoredPatient(Diego).NecessitaConfirmacaoAtivacao);

            // The chat now opens, showing the messages list.
            screen = phone.Tap("btShowChat");
            Assert.StartsWith("== VideoChatActivity · Dra. Carla", screen);
            Assert.Contains("ListView #lvMessages", screen);
        }

        // ---- J40 ----

        [Fact]
        public void The_procedure_token_is_requested_and_confirmed_before_messages_open()
        {
            var phone = Home(Igor, IgorPassword);
            Assert.Contains("[dialog] \"Bem-vindo/a!\" \"Seu atendimento é coberto pelo convênio Saúde Exemplo.\"", phone.Screen());
            phone.Dialog("OK");

            // Messages first leads to the procedure request.
            var screen = phone.Tap("\"Mensagens\"");
            Assert.StartsWith("== ConfirmarDadosPlanoSaudeActivity", screen);
            Assert.Contains("TextView #lbTitulo \"Solicitar Procedimento\"", screen);
            // Proceeding requests the procedure; the mail sent to Igor holds the request number
            // and the token, which the regex captures.
            screen = phone.Tap("btnProsseguir");
            Assert.Contains("TextView #lbTitulo \"Confirmar Código\"", screen);
            var mail = (string)Store.Mensagens_Email.Last(m => (string)m["Para"] == Igor)["Texto"];
            var pedido = Regex.Match(mail, @"Solicitação (\d+): token (\d+)");
            // The screen shows the same request number that was sent in the mail.
            Assert.Contains("Solicitação " + pedido.Groups[1].Value + "\"", screen);

            // An empty code is refused before any check.
            Assert.Contains("\"Informe o token do seu procedimento. Ele consta no app de sua operadora.\"", phone.Tap("btnProsseguir"));
            phone.Dialog("OK");
            phone.Type("txtCodigo", "000000");
            // A wrong code is refused, and the stored flag stays false.
            Assert.Contains("[dialog] \"Atenção\" \"Token inválido.\"", phone.Tap("btnProsseguir"));
            phone.Dialog("OK");
            Assert.False(StoredPatient(Igor).TokenPlanoSaudeValidado);

            // The token from the mail is accepted: home returns, the flag becomes true and
            // messages open the chat.
            phone.Type("txtCodigo", pedido.Groups[2].Value);
            Assert.Contains("[dialog] \"Parabéns\" \"Sua validação foi realizada com sucesso. Você poderá seguir com seu atendimento.\"", phone.Tap("btnProsseguir"));
            Assert.StartsWith("== MainActivity", phone.Dialog("OK"));
            Assert.True(StoredPatient(Igor).TokenPlanoSaudeValidado);
            Assert.StartsWith("== ChatActivity", phone.Tap("\"Mensagens\""));
        }
    }
}
