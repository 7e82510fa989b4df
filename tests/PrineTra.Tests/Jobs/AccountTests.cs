/*
 * Drives the app on a simulated phone through its start and account journeys and checks both the
 * screen dump and what the test server stored. Each test starts a phone, either fresh or on the
 * data of an earlier run that was switched off. It then taps, types, swipes, picks, opens links or
 * sends pushes, and asserts on the dump each action returns. A dump begins with "== " and the
 * activity name, lists views by id, text and hint, and shows dialogs, toasts, notifications and
 * outside intents in brackets. The private helpers read the server's session table and the phone's
 * settings XML, which the crash-upload tests also edit between runs. The later classes give the
 * base constructor a seed callback or seed file for other data, and the last calls the date input
 * filter with no phone at all.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace PrineTra.Tests.Jobs
{
    /// <summary>
    /// Start and account: the welcome screen, logging in (typed and saved), password recovery, the
    /// web sign-up, the terms, the tutorials, the care area, the profession form, logging out, the
    /// password and the access code; and what the host starts: the app's start and its error upload,
    /// the clock re-read on coming back, push messages, the due-session service and the chat link.
    /// </summary>
    public class AccountTests : DeviceTest
    {
        /// <summary>
        /// Opening this link brings MainActivity forward when someone is logged in (H2, H5) and
        /// leads to the login when nobody is.
        /// </summary>
        private const string ChatLink = "https://app.clinic-one.example/app/chat";

        /// <summary>The session ids the server knows for this e-mail.</summary>
        private List<string> Sessions(string email)
        {
            // Keys of Sessoes_App whose session carries this e-mail. An empty list means the
            // account holds no session on the server, which is what the refusal, terms-refusal and
            // logout tests check for.
            return Store.Sessoes_App.Where(s => s.Value.Email == email).Select(s => s.Key).ToList();
        }

        private static string DataFolder(PhoneProcess phone)
        {
            // The data folder is read back from the phone through the member path
            // "assembly:type.member", so it can be used after the phone is switched off.
            return (string)phone.Read("Mono.Android:Android.App.PackageHost.DataDirectory");
        }

        /// <summary>The app's settings file (its default shared preferences) in a phone's data folder.</summary>
        private static string SettingsFile(string dataFolder)
        {
            // Single throws unless exactly one *_preferences.xml exists under shared_prefs, so a
            // phone that has not yet written its settings fails here instead of giving some other
            // file.
            return Directory.GetFiles(Path.Combine(dataFolder, "shared_prefs"), "*_preferences.xml").Single();
        }

        private static string Setting(string dataFolder, string key)
        {
            // Takes the first root child whose name attribute equals key. Typed entries in
            // shared-preferences XML keep their value in a value attribute and string entries in
            // the element text, hence the ?? fallback; a missing key gives null.
            var e = XDocument.Load(SettingsFile(dataFolder)).Root.Elements().FirstOrDefault(x => (string)x.Attribute("name") == key);
            return e == null ? null : (string)e.Attribute("value") ?? e.Value;
        }

        // ---- J1: welcome ----

        [Fact]
        public void J1_Welcome_shows_the_carousel_and_leads_to_sign_up_or_to_login()
        {
            var phone = StartPhone();

            var screen = phone.Screen();
            Assert.StartsWith("== WelcomeActivity", screen);
            Assert.Contains("HorizontalScrollView #svBallon", screen);
            Assert.Contains("Button #btLogin \"Entrar\"", screen);
            Assert.Contains("TextView #tvSignUp \"Não tem conta? Cadastre-se\"", screen);
            // A swipe to the next page lights its step dot.
            Assert.Contains("#llSteps\n    View [alpha 0.4]\n    View\n    View [alpha 0.4]\n    View [alpha 0.4]\n", phone.Swipe("svBallon", "left"));

            // Sign-up opens on top of the welcome screen, so back returns to it, unlike the login
            // path below.
            Assert.StartsWith("== SignUpActivity", phone.Tap("tvSignUp"));
            Assert.StartsWith("== WelcomeActivity", phone.Back());
            Assert.StartsWith("== LoginActivity", phone.Tap("btLogin"));
            // The login path finishes the welcome screen: back leaves the app.
            Assert.StartsWith("== (no activity)", phone.Back());
        }

        // ---- J2: auto-login ----

        [Fact]
        public void J2_A_second_start_logs_in_with_the_saved_e_mail_and_password()
        {
            var phone = Home(Ana, AnaPassword);
            SwitchOff(phone);

            // fresh: false starts the phone again on the data the first run left, with nothing
            // typed, so only a saved login can reach the home screen.
            var again = StartPhone(fresh: false);

            var screen = again.Screen();
            Assert.StartsWith("== MainActivity", screen);
            // Dra. Carla is Ana's professional (J10 checks CarlaId on her record), so the home
            // screen shows her own data.
            Assert.Contains("TextView #tvName \"Dra. Carla\"", screen);
            // Two login entries in Ana's stored logs: one from the first run and one from the
            // restart, so the saved login logged in on the server again.
            Assert.Equal(2, StoredPatient(Ana).Logs.Count(l => l["Login"] != null));
        }

        // ---- J3: log in ----

        [Fact]
        public void J3_Log_in_by_e_mail_after_a_wrong_password()
        {
            var phone = StartPhone();
            phone.Tap("btLogin");
            phone.Type("etEmail", Ana);
            // Ana#2023 is not Ana's password, so this first tap must be refused.
            phone.Type("etPassword", "Ana#2023");

            // A refused login leaves no session for Ana on the server.
            Assert.Contains("[dialog] \"Atenção\" \"Usuário ou senha inválidos.\"", phone.Tap("btLogin"));
            Assert.Empty(Sessions(Ana));

            phone.Dialog("OK");
            phone.Type("etPassword", AnaPassword);
            // A first access goes to the patient tutorial, and its finish button leads to the home
            // screen.
            Assert.StartsWith("== TutorialActivity", phone.Tap("btLogin"));
            var screen = phone.Tap("btFinalizar");
            Assert.StartsWith("== MainActivity", screen);
            Assert.Contains("TextView #txtEsquerda \"Próxima sessão\"", screen);
            // Exactly one session: the refused attempt made none and the accepted one made one.
            Assert.Single(Sessions(Ana));
        }

        [Fact]
        public void J3_Log_in_by_CPF_saves_the_account_e_mail_for_the_next_start()
        {
            var phone = StartPhone();
            phone.Tap("btLogin");
            // Ticking cbCPF replaces the e-mail field with an empty CPF field.
            var screen = phone.Check("cbCPF");
            Assert.Contains("EditText #etCPF \"\" hint=\"CPF\"", screen);
            Assert.DoesNotContain("#etEmail", screen);

            phone.Type("etCPF", AnaCpf);
            phone.Type("etPassword", AnaPassword);
            Assert.StartsWith("== TutorialActivity", phone.Tap("btLogin"));
            // Sessions matches by e-mail, so the CPF login made a session under the account's
            // e-mail.
            Assert.Single(Sessions(Ana));
            phone.Tap("btFinalizar");
            SwitchOff(phone);

            // The restart reaches the home screen with nothing typed, so the CPF login left a
            // login that works on the next start.
            Assert.StartsWith("== MainActivity", StartPhone(fresh: false).Screen());
        }

        /// <summary>
        /// Each row leaves one field empty. The alert is matched through its closing quote, so each
        /// text must match exactly as written.
        /// </summary>
        [Theory]
        [InlineData(false, "", AnaPassword, "Campo e-mail é obrigatório.")]
        [InlineData(true, "", AnaPassword, "Campo cpf é obrigatório.")]
        [InlineData(false, Ana, "", "Campo senha é obrigatório")]
        public void Login_asks_for_each_empty_field_before_calling_the_server(bool cpf, string login, string password, string alert)
        {
            var phone = StartPhone();
            phone.Tap("btLogin");
            if (cpf)
                phone.Check("cbCPF");
            // The CPF rows tick the box first so that etCPF exists; typing "" leaves the chosen
            // field empty.
            phone.Type(cpf ? "etCPF" : "etEmail", login);
            phone.Type("etPassword", password);

            var screen = phone.Tap("btLogin");

            Assert.StartsWith("== LoginActivity", screen);
            Assert.Contains("[dialog] \"Atenção\" \"" + alert + "\"", screen);
            // No session for Ana: none of the rows got as far as a login.
            Assert.Empty(Sessions(Ana));
        }

        // ---- J4: password recovery ----

        [Theory]
        [InlineData(false, Bruno, Bruno, "Você irá receber um e-mail com as instruções para recuperar sua senha.")]
        [InlineData(true, "390.533.447-05", Eduardo, "Você irá receber um e-mail no endereço eduardo.profissional@example.com com as instruções")]
        public void J4_Recover_the_password_by_e_mail_or_by_CPF(bool cpf, string login, string mailedTo, string alert)
        {
            var phone = StartPhone();
            phone.Tap("btLogin");
            if (cpf)
                phone.Check("cbCPF");
            phone.Type(cpf ? "etCPF" : "etEmail", login);

            // Tapping the link sends the recovery request for whatever was typed in the login
            // field.
            var screen = phone.Tap("tvForgotPassword");

            // No closing quote is added here, so the alert only has to start with the expected
            // text. The CPF row's text stops partway through its sentence; it names the account's
            // e-mail found by the CPF.
            Assert.Contains("[dialog] \"Atenção\" \"" + alert, screen);
            // Assert.Single also proves that exactly one mail was stored for the request.
            var mail = Assert.Single(Store.Mensagens_Email);
            Assert.Equal(mailedTo, (string)mail["Para"]);
            Assert.Equal("Recuperação de senha", (string)mail["Assunto"]);
        }

        /// <summary>
        /// Empty and unknown logins, in e-mail and in CPF mode; each row must end in an alert and
        /// leave the outgoing mail store empty.
        /// </summary>
        [Theory]
        [InlineData(false, "", "Campo e-mail é obrigatório.")]
        [InlineData(true, "", "Campo CPF é obrigatório.")]
        [InlineData(false, "ninguem@example.com", "E-mail não cadastrado.")]
        [InlineData(true, "111.222.333-96", "CPF não cadastrado.")]
        public void Password_recovery_refuses_an_empty_or_unknown_login(bool cpf, string login, string alert)
        {
            var phone = StartPhone();
            phone.Tap("btLogin");
            if (cpf)
                phone.Check("cbCPF");
            phone.Type(cpf ? "etCPF" : "etEmail", login);

            Assert.Contains("[dialog] \"Atenção\" \"" + alert + "\"", phone.Tap("tvForgotPassword"));
            Assert.Empty(Store.Mensagens_Email);
        }

        // ---- J5: web sign-up ----

        [Fact]
        public void J5_Sign_up_on_the_web_form_returns_to_login_with_the_new_e_mail()
        {
            var phone = StartPhone();
            // Tapping sign-up opens a WebView on the sign-up site with HideMenuFooter=1 appended.
            Assert.Contains("WebView url=https://cadastro.service.example/?HideMenuFooter=1", phone.Tap("tvSignUp"));

            // A page of the form on the way: the screen stays, and back goes through the form's pages.
            Assert.Contains("WebView url=https://cadastro.service.example/Passo2.aspx", phone.Open("https://cadastro.service.example/Passo2.aspx?HideMenuFooter=1"));
            Assert.Contains("WebView url=https://cadastro.service.example/?HideMenuFooter=1", phone.Back());

            var screen = phone.Open("https://cadastro.service.example/Fim.aspx?sucesso=1&email=Nova.Pessoa%40Example.com");

            Assert.StartsWith("== LoginActivity", screen);
            Assert.Contains("EditText #etEmail \"nova.pessoa@example.com\"", screen);
            Assert.Contains("[toast] \"Parabéns! Você concluiu seu cadastro. Faça seu login para acessar sua conta.\"", screen);
            // Back from this login leaves the app, so neither the form nor the welcome screen
            // stays underneath it.
            Assert.StartsWith("== (no activity)", phone.Back());
        }

        // ---- J6: terms of use ----

        [Fact]
        public void J6_The_terms_are_signed_only_once_ticked()
        {
            // LogIn stops at the tutorial. For Diego, whose terms are pending, the tutorial's
            // finish leads to the terms screen instead of the home screen.
            var phone = LogIn(Diego, DiegoPassword);
            var screen = phone.Tap("btFinalizar");
            Assert.StartsWith("== AceitarTermosActivity", screen);
            // The dump writes a line break inside a text as a backslash and n, hence the escaped
            // \\n, while its own lines are split by real newlines.
            Assert.Contains("Contrato de uso\\n\\nLeia e aceite os termos para continuar usando o serviço.", screen);

            // Confirming without ticking only warns, and the stored flag checked next shows the
            // acceptance was not recorded.
            Assert.Contains("\"Você precisa aceitar os termos para prosseguir\"", phone.Tap("botaoConfirmar"));
            Assert.True(StoredPatient(Diego).PrecisoAceitarTermos);
            phone.Dialog("OK");
            phone.Check("ckbAceitaContrato");
            Assert.Contains("[dialog] \"Obrigada\" \"Termos de uso assinado com sucesso.\"", phone.Tap("botaoConfirmar"));

            // The app goes on to the home screen only once the thank-you dialog is closed, and by
            // then the server's flag is cleared.
            Assert.StartsWith("== MainActivity", phone.Dialog("OK"));
            Assert.False(StoredPatient(Diego).PrecisoAceitarTermos);
        }

        [Fact]
        public void Refusing_the_terms_logs_out()
        {
            // For Diego, Home ends on the terms screen, since the refuse button tapped next is on
            // it.
            var phone = Home(Diego, DiegoPassword);

            var screen = phone.Tap("botaoRecusar");

            Assert.StartsWith("== LoginActivity", screen);
            Assert.Contains("EditText #etPassword \"\" hint=\"Senha\"", screen);
            // Refusing ends his server session but leaves the terms pending on his record.
            Assert.Empty(Sessions(Diego));
            Assert.True(StoredPatient(Diego).PrecisoAceitarTermos);
        }

        // ---- J7, J8: first-access tutorials ----

        [Fact]
        public void J7_The_patient_tutorial_shows_at_the_first_access_only()
        {
            var phone = LogIn(Ana, AnaPassword);
            // (.|\n)* lets the pattern span the dump's lines. On the first page the button reads
            // PULAR, and on the last it reads FINALIZAR.
            Assert.Matches("== TutorialActivity(.|\n)*Button #btFinalizar \"PULAR\"", phone.Screen());
            // The last of its two pages.
            Assert.Contains("Button #btFinalizar \"FINALIZAR\"", phone.Swipe("svBallon", "left"));
            Assert.StartsWith("== MainActivity", phone.Tap("btFinalizar"));

            phone.Tap("@projeto_menu");
            // Logging out leaves the e-mail in the login form (as J11 checks), so only the
            // password is typed again.
            phone.Tap("\"Sair\"");
            phone.Type("etPassword", AnaPassword);

            // The same account's second login skips the tutorial and lands on the home screen.
            Assert.StartsWith("== MainActivity", phone.Tap("btLogin"));
        }

        [Fact]
        public void J8_A_professional_sees_the_professional_tutorial_then_the_dashboard()
        {
            var phone = LogIn(Carla, CarlaPassword);
            // A professional account gets its own tutorial activity, not the patient one.
            Assert.StartsWith("== TutorialPsicoActivity", phone.Screen());

            var screen = phone.Tap("btFinalizar");

            Assert.StartsWith("== MainActivity", screen);
            Assert.Contains("TextView #tvPatients \"9\"", screen);
        }

        // ---- J10: profession form ----

        [Fact]
        public void J10_Changing_professional_by_the_form_opens_the_care_area_form_with_the_session()
        {
            var phone = Home(Ana, AnaPassword);
            phone.Tap("@projeto_menu");
            phone.Tap("\"Trocar de profissional\"");
            // Ticking cbForm turns the save button into CONTINUAR, the path that hands the change
            // over to a web form.
            Assert.Contains("Button #btSave \"CONTINUAR\"", phone.Check("cbForm"));
            // The comment is required: with none typed, the first save is refused.
            Assert.Contains("[dialog] \"Informe um comentário\"", phone.Tap("btSave"));
            phone.Dialog("OK");
            phone.Type("etMessage", "Prefiro atendimento à noite");
            // Spinner positions are not sent as they are: position 2 of spReason goes out as
            // razao=11 and position 1 of spGenero as genero=2, as the URL check below shows.
            phone.Pick("spReason", 2);
            phone.Pick("spGenero", 1);

            var screen = phone.Tap("btSave");

            Assert.StartsWith("== ProfessionInfoUpdateActivity · Psicologia", screen);
            // The form URL carries Ana's session id and HideMenuFooter=1. Assert.Single also fails
            // if she holds more than one session.
            Assert.Contains("WebView url=" + Server.BaseUrl + "Cadastro/Psicologia.aspx?SessionId=" + Assert.Single(Sessions(Ana)) + "&HideMenuFooter=1", screen);
            // The comment is percent-encoded as UTF-8: each space becomes %20 and à becomes
            // %C3%A0.
            Assert.Contains("&comentario=Prefiro%20atendimento%20%C3%A0%20noite&razao=11&genero=2", screen);
            // Opening the form leaves her professional as it was on the backend.
            Assert.Equal(CarlaId, StoredPatient(Ana).ProfissionalId);

            // The form's success URL with profissionalalterado=1 brings the app back to the home
            // screen.
            screen = phone.Open(Server.BaseUrl + "Cadastro/Psicologia.aspx?sucesso=1&profissionalalterado=1");
            Assert.StartsWith("== MainActivity", screen);
            Assert.Contains("TextView #tvName \"Dra. Carla\"", screen);
        }

        // ---- J11: log out ----

        [Fact]
        public void J11_Log_out_from_the_menu_ends_the_session_and_the_saved_login()
        {
            var phone = Home(Ana, AnaPassword);
            phone.Tap("@projeto_menu");

            var screen = phone.Tap("\"Sair\"");

            Assert.StartsWith("== LoginActivity", screen);
            // The e-mail stays in the login form while the password is cleared and the server
            // session is gone.
            Assert.Contains("EditText #etEmail \"" + Ana + "\"", screen);
            Assert.Contains("EditText #etPassword \"\" hint=\"Senha\"", screen);
            Assert.Empty(Sessions(Ana));
            SwitchOff(phone);
            // After logging out, the restart falls back to the welcome screen, so the saved login
            // was removed too.
            Assert.StartsWith("== WelcomeActivity", StartPhone(fresh: false).Screen());
        }

        // ---- J12: change password ----

        [Fact]
        public void J12_Change_the_password_then_start_again_with_it()
        {
            var phone = Home(Ana, AnaPassword);
            phone.Tap("@projeto_menu");
            phone.Tap("\"Alterar senha\"");
            phone.Type("etPassword", AnaPassword);
            phone.Type("etNewPassword", "Nova#2025");
            phone.Type("etConfirm", "Nova#2025");

            Assert.Contains("[dialog] \"Obrigada\" \"A senha foi alterada com sucesso.\"", phone.Tap("btSaveClick"));
            // Closing the success dialog leaves the change screen open with its fields emptied.
            Assert.Contains("EditText #etNewPassword \"\" hint=\"Nova senha\"", phone.Dialog("OK"));
            // The server record holds the new password exactly as typed.
            Assert.Equal("Nova#2025", StoredPatient(Ana).Senha);

            SwitchOff(phone);
            // The restart still logs in by itself, so the saved password was replaced along with
            // the server's.
            Assert.StartsWith("== MainActivity", StartPhone(fresh: false).Screen());
        }

        /// <summary>
        /// The rows give: an empty current password; an empty new password and confirmation; a
        /// mismatched confirmation; a five-character new password, abc12, under the six the alert
        /// asks for; and a wrong current password. None of them may change the stored password.
        /// </summary>
        [Theory]
        [InlineData("", "Nova#2025", "Nova#2025", "O campo senha é obrigatório.")]
        [InlineData(AnaPassword, "", "", "O campo nova senha é obrigatório.")]
        [InlineData(AnaPassword, "Nova#2025", "Nova#2026", "A nova senha e a confirmação não são iguais.")]
        [InlineData(AnaPassword, "abc12", "abc12", "Sua senha deve conter no mínimo 6 dígitos.")]
        [InlineData("Ana#2023", "Nova#2025", "Nova#2025", "Senha atual incorreta.")]
        public void A_password_change_is_refused_on_a_missing_short_mismatched_or_wrong_password(string current, string next, string confirm, string alert)
        {
            var phone = Home(Ana, AnaPassword);
            phone.Tap("@projeto_menu");
            phone.Tap("\"Alterar senha\"");
            phone.Type("etPassword", current);
            phone.Type("etNewPassword", next);
            phone.Type("etConfirm", confirm);

            Assert.Contains("[dialog] \"Atenção\" \"" + alert + "\"", phone.Tap("btSaveClick"));
            Assert.Equal(AnaPassword, StoredPatient(Ana).Senha);
        }

        // ---- J13: access code ----

        [Fact]
        public void J13_Set_an_access_code_repeating_it()
        {
            var phone = Home(Ana, AnaPassword);
            phone.Tap("@projeto_menu");
            var screen = phone.Tap("\"Código de acesso\"");
            // With no code set, the entry opens in activation mode ("Ativar Código"); once a code
            // is set, the same entry opens "Alterar Código".
            Assert.StartsWith("== NewCodeActivity · Ativar Código", screen);
            Assert.Contains("TextView #tvTitle \"DIGITE SEU NOVO CÓDIGO\"", screen);
            phone.Type("Code", "1234");
            // btStep moves from entering the code to repeating it.
            Assert.Contains("TextView #tvTitle \"REPITA SEU CÓDIGO\"", phone.Tap("btStep"));
            phone.Type("Code", "1243");
            // A repeat that differs alerts and starts over from the first entry, which is why the
            // code is then typed twice more.
            Assert.Contains("\"O código repetido não é o mesmo codigo escolhido. Repita o processo\"", phone.Tap("btStep"));
            phone.Dialog("OK");
            phone.Type("Code", "1234");
            phone.Tap("btStep");
            phone.Type("Code", "1234");

            Assert.Contains("[dialog] \"Obrigada\" \"Código cadastrado com sucesso\"", phone.Tap("btStep"));
            // The success dialog returns to the menu.
            Assert.StartsWith("== MenuActivity", phone.Dialog("OK"));
            Assert.StartsWith("== NewCodeActivity · Alterar Código", phone.Tap("\"Código de acesso\""));

            // The saved password is now locked by the code: the next start asks for the password.
            SwitchOff(phone);
            screen = StartPhone(fresh: false).Screen();
            Assert.StartsWith("== LoginActivity", screen);
            Assert.Contains("EditText #etEmail \"" + Ana + "\"", screen);
            Assert.Contains("EditText #etPassword \"\" hint=\"Senha\"", screen);
            // The start shows no dialog at all: it only waits for the password.
            Assert.DoesNotContain("[dialog]", screen);
        }

        [Fact]
        public void Changing_or_removing_the_access_code_needs_the_current_code()
        {
            var phone = Home(Ana, AnaPassword);
            phone.Tap("@projeto_menu");
            phone.Tap("\"Código de acesso\"");
            phone.Type("Code", "1234");
            phone.Tap("btStep");
            phone.Type("Code", "1234");
            phone.Tap("btStep");
            phone.Dialog("OK");

            // With a code set, the entry first asks for the current code and refuses a wrong one.
            Assert.Contains("TextView #tvTitle \"DIGITE SEU CÓDIGO ATUAL\"", phone.Tap("\"Código de acesso\""));
            phone.Type("Code", "9999");
            Assert.Contains("[dialog] \"Atenção\" \"Código inválido\"", phone.Tap("btStep"));
            phone.Dialog("OK");
            phone.Type("Code", "1234");
            Assert.Contains("TextView #tvTitle \"DIGITE SEU NOVO CÓDIGO\"", phone.Tap("btStep"));
            phone.Type("Code", "5678");
            // On this change path the repeat step reads "DIGITE SEU CÓDIGO NOVAMENTE", not the
            // set-up path's "REPITA SEU CÓDIGO".
            Assert.Contains("TextView #tvTitle \"DIGITE SEU CÓDIGO NOVAMENTE\"", phone.Tap("btStep"));
            phone.Type("Code", "5678");
            phone.Tap("btStep");
            phone.Dialog("OK");

            // Removal needs the code now in force: the old 1234 is refused and 5678 is accepted.
            var screen = phone.Tap("\"Desativar código de acesso\"");
            Assert.StartsWith("== RemoveCodeActivity · Desativar Código", screen);
            phone.Type("Code", "1234");
            Assert.Contains("[dialog] \"Atenção\" \"Código inválido\"", phone.Tap("btStep"));
            phone.Dialog("OK");
            phone.Type("Code", "5678");
            // A right code goes straight back to the menu with no dialog, and the entry returns to
            // activation mode.
            Assert.StartsWith("== MenuActivity", phone.Tap("btStep"));
            Assert.StartsWith("== NewCodeActivity · Ativar Código", phone.Tap("\"Código de acesso\""));
        }

        [Fact]
        public void A_professional_with_an_access_code_still_reaches_a_patients_chat()
        {
            var phone = Home(Carla, CarlaPassword);
            phone.Tap("@projeto_menu");
            phone.Tap("\"Código de acesso\"");
            phone.Type("Code", "4321");
            phone.Tap("btStep");
            phone.Type("Code", "4321");
            phone.Tap("btStep");
            phone.Dialog("OK");
            // Back leaves the menu for Carla's home screen, where rlPacientes opens her patient
            // list.
            phone.Back();
            phone.Tap("rlPacientes");
            phone.Tap("\"Ana (101)\"");

            // Atendimento opens the chat with Ana directly; the access code set above puts no code
            // prompt in the way.
            var screen = phone.Tap("\"Atendimento\"");

            Assert.StartsWith("== ChatActivity · Ana", screen);
            Assert.Contains("EditText #etMessage", screen);
        }

        // ---- H1: the app's start and its error upload ----

        [Fact]
        public void H1_An_error_stored_by_a_crash_is_uploaded_at_the_next_start()
        {
            var phone = StartPhone();
            // The data folder is read while the phone is still running, because LeaveError needs
            // it after the switch-off.
            var data = DataFolder(phone);
            SwitchOff(phone);
            // The crash keys are written while the phone is off, as a crash in the last run would
            // have left them.
            LeaveError(data);

            // The start on that data uploads the stored error and still reaches the welcome
            // screen.
            Assert.StartsWith("== WelcomeActivity", StartPhone(fresh: false).Screen());

            var erro = Assert.Single(Store.ErrosApp);
            Assert.Equal("Object reference not set to an instance of an object.", (string)erro["Message"]);
            // The uploaded e-mail and date are the ERRORUSER and ERRORDATA values, unchanged.
            Assert.Equal(Ana, (string)erro["Email"]);
            Assert.Equal("2026-12-12T21:15:03Z", (string)erro["Data"]);
            // Once the upload succeeds, the key is gone from the settings.
            Assert.Null(Setting(data, "ERRORMESSAGE"));
        }

        [Fact]
        public void An_error_upload_that_fails_is_kept_for_the_next_start()
        {
            // A private data folder in the temp directory, so the test chooses the server for each
            // run; the finally deletes it even when an assert fails.
            var data = Path.Combine(Path.GetTempPath(), "prinetra-device-" + Guid.NewGuid().ToString("N"));
            try
            {
                // This first run only creates the data folder and the settings file that
                // LeaveError edits; the empty using ends it at once.
                using (var phone = new PhoneProcess(data, Server.BaseUrl, true))
                {
                }
                LeaveError(data);
                // This run points at a loopback port with nothing listening, so the upload cannot
                // connect. The app must still reach the welcome screen and keep ERRORMESSAGE for
                // later.
                using (var offline = new PhoneProcess(data, UnusedLoopbackUrl(), false))
                    Assert.StartsWith("== WelcomeActivity", offline.Screen());
                Assert.Equal("Object reference not set to an instance of an object.", Setting(data, "ERRORMESSAGE"));

                // Back on the test server, reading the screen lets the start finish: the kept
                // error is uploaded once and its key removed.
                using (var online = new PhoneProcess(data, Server.BaseUrl, false))
                    online.Screen();
                Assert.Single(Store.ErrosApp);
                Assert.Null(Setting(data, "ERRORMESSAGE"));
            }
            finally
            {
                Directory.Delete(data, true);
            }
        }

        /// <summary>The keys the app's crash handler leaves in its settings.</summary>
        private static void LeaveError(string data)
        {
            var file = SettingsFile(data);
            var doc = XDocument.Load(file);
            // Each key is added as a string element, the form shared-preferences XML uses for
            // text, so the app reads them back as strings.
            void Put(string name, string value) => doc.Root.Add(new XElement("string", new XAttribute("name", name), value));
            Put("ERRORMESSAGE", "Object reference not set to an instance of an object.");
            Put("ERRORSTACK", "   at PrineTra.Droid.Fragments.PatientHomeFragment.Resume()");
            // A fixed date lets H1 compare the uploaded Data field exactly.
            Put("ERRORDATA", "2026-12-12T21:15:03Z");
            Put("ERRORUSER", Ana);
            doc.Save(file);
        }

        private static string UnusedLoopbackUrl()
        {
            // Binding port 0 lets the system choose a free port. Stopping the listener releases
            // it, so the URL points at a port that refuses connections unless another process
            // takes it in the meantime.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        // ---- H2: the server clock is read again on coming back ----

        [Fact]
        public void H2_Coming_back_to_the_app_reads_the_server_clock_again()
        {
            // TZ is saved so that the finally can restore it, because SetZone changes the zone for
            // the whole test process.
            var zone = Environment.GetEnvironmentVariable("TZ");
            try
            {
                var phone = Home(Ana, AnaPassword);
                // Ana's next session is at 10:00 in Brasília, the phone's time.
                Assert.Contains(" - 10:00\\n", phone.Screen());

                // While the app is away, the phone moves to UTC: 13:00.
                phone.Back();
                // Two backs leave the app with no activity showing, so the zone changes while the
                // app is away.
                Assert.StartsWith("== (no activity)", phone.Back());
                SetZone("Etc/UTC");
                Assert.StartsWith("== MainActivity", phone.Open(ChatLink));
                phone.Tap("@projeto_menu");

                // Going to the menu and back shows the home screen again. The hour now reads
                // 13:00, which is the 10:00 session at UTC-3 seen in UTC, so the clock was read
                // again on return.
                Assert.Contains(" - 13:00\\n", phone.Back());
            }
            finally
            {
                // If TZ was unset before, passing null deletes the variable again.
                SetZone(zone);
            }
        }

        private static void SetZone(string zone)
        {
            // On Unix, .NET takes the local zone from TZ but caches TimeZoneInfo.Local.
            // ClearCachedData drops that cache so the new zone takes effect.
            Environment.SetEnvironmentVariable("TZ", zone);
            TimeZoneInfo.ClearCachedData();
        }

        // ---- H3: push messages ----

        [Fact]
        public void H3_A_video_call_push_opens_the_call_and_other_pushes_notify()
        {
            var phone = Home(Ana, AnaPassword);
            // The phone's push token went to the backend at login.
            Assert.Equal(Setting(DataFolder(phone), "tokenFB"), StoredPatient(Ana).PushAndroid);

            // A push without tipo only posts its title and body as a notification and leaves the
            // screen as it was.
            var screen = phone.Push(new Dictionary<string, string> { ["title"] = "Novidade", ["body"] = "Novo exercício de respiração disponível" });
            Assert.StartsWith("== MainActivity", screen);
            Assert.Contains("[notification] \"Novidade\" \"Novo exercício de respiração disponível\"", screen);

            // tipo=vc marks a video-call push: while the app is showing, it opens the call and
            // also posts the push's own title and body.
            screen = phone.Push(new Dictionary<string, string> { ["tipo"] = "vc", ["title"] = "Videochamada", ["body"] = "Sua sessão vai começar" });
            Assert.StartsWith("== VideoChatActivity", screen);
            Assert.Contains("[notification] \"Videochamada\" \"Sua sessão vai começar\"", screen);
        }

        [Fact]
        public void A_video_call_push_to_an_app_in_the_background_warns_of_the_call()
        {
            var phone = Home(Ana, AnaPassword);
            // Two backs leave the app, so the push arrives with no activity showing.
            phone.Back();
            phone.Back();

            var screen = phone.Push(new Dictionary<string, string> { ["tipo"] = "vc", ["title"] = "Videochamada", ["body"] = "Sua sessão vai começar" });

            Assert.StartsWith("== VideoChatActivity", screen);
            // In the background, the notification is the app's own warning instead of the push's
            // title and body.
            Assert.Contains("[notification] \"Atenção\" \"Você possui uma nova videochamada.\"", screen);
        }

        [Fact]
        public void A_push_with_nobody_logged_in_opens_the_login()
        {
            var phone = StartPhone();

            var screen = phone.Push(new Dictionary<string, string> { ["title"] = "Lembrete", ["body"] = "Você tem uma nova mensagem" });

            Assert.StartsWith("== LoginActivity", screen);
            // Without a login, the push leads to the login screen and posts no notification.
            Assert.DoesNotContain("[notification]", screen);
        }

        // ---- H5: the chat link ----

        [Fact]
        public void H5_The_chat_links_open_the_home_screen()
        {
            var phone = Home(Ana, AnaPassword);
            phone.Back();
            phone.Back();

            var screen = phone.Open(ChatLink);
            Assert.StartsWith("== MainActivity", screen);
            Assert.Contains("TextView #tvName \"Dra. Carla\"", screen);
            // A chat link on a second host also brings the app forward.
            Assert.StartsWith("== MainActivity", phone.Open("https://www.clinic-two.example/app/chat"));
            // A link on the same host but another path is not taken by the app, and the dump shows
            // it as an outside VIEW intent.
            Assert.Contains("[outside] VIEW https://app.clinic-one.example/blog", phone.Open("https://app.clinic-one.example/blog"));
        }

        [Fact]
        public void The_chat_link_with_nobody_logged_in_leads_to_the_login()
        {
            var phone = StartPhone();

            Assert.StartsWith("== LoginActivity", phone.Open(ChatLink));
        }
    }

    /// <summary>Paulo is served in two care areas (psychology and nutrition), Bruno here in none.</summary>
    public class CareAreaTests : DeviceTest
    {
        /// <summary>
        /// The seed callback sets Disponivel to false on Bruno's first entry under Profissoes,
        /// before the test's phone starts.
        /// </summary>
        public CareAreaTests() : base(seed => SeedPatient(seed, Bruno)["Profissoes"][0]["Disponivel"] = false)
        {
        }

        [Fact]
        public void A_patient_with_no_care_area_available_is_sent_back_to_the_login()
        {
            var phone = LogIn(Bruno, BrunoPassword);

            Assert.Contains("[dialog] \"Atenção\" \"Plano com problema de configuração. Contate o suporte imediatamente.\"", phone.Screen());
            // The configuration alert shows right after login; closing it returns to the login
            // with the password cleared.
            var screen = phone.Dialog("OK");
            Assert.StartsWith("== LoginActivity", screen);
            Assert.Contains("EditText #etPassword \"\" hint=\"Senha\"", screen);
        }

        [Fact]
        public void J9_After_the_tutorial_a_patient_with_two_care_areas_picks_one_and_can_change_it()
        {
            var phone = LogIn(Paulo, PauloPassword);
            var screen = phone.Tap("btFinalizar");
            Assert.StartsWith("== ProfessionSelectorActivity", screen);
            Assert.Contains("TextView #tvTitle \"Psicologia\"", screen);
            Assert.Contains("TextView #tvTitle \"Nutrição\"", screen);

            // The list keeps the order shown above, psychology first, so position 1 picks
            // nutrition and position 0 later picks psychology.
            screen = phone.Pick("lvProfessions", 1);
            Assert.StartsWith("== MainActivity", screen);
            Assert.Contains("TextView #txtView \"Guia Nutricional\"", screen);
            // The nutrition home has no blue phone button, while the psychology home shows one
            // (checked below).
            Assert.DoesNotContain("@blue_phone", screen);

            phone.Tap("@projeto_menu");
            // "Área de atendimento" reopens the same selector from the menu.
            phone.Tap("\"Área de atendimento\"");
            screen = phone.Pick("lvProfessions", 0);
            Assert.Contains("TextView #txtView \"Guia Terapêutico\"", screen);
            Assert.Contains("ImageButton @blue_phone", screen);
        }

        [Fact]
        public void A_saved_login_of_a_patient_with_two_care_areas_asks_for_the_area()
        {
            var phone = Home(Paulo, PauloPassword);
            SwitchOff(phone);

            // For a patient with two care areas, the restart on the saved login stops at the
            // selector instead of the home screen.
            Assert.StartsWith("== ProfessionSelectorActivity", StartPhone(fresh: false).Screen());
        }
    }

    /// <summary>Ana has a session with Carla that starts within the coming minute (sessao-a-comecar.json).</summary>
    public class DueSessionTests : DeviceTest
    {
        /// <summary>
        /// The seed file sets up the due session. The callback waits when 15 seconds or fewer of
        /// the minute remain: at second 50 it sleeps 61 − 50 = 11 seconds, to second 1, so the
        /// start is still almost a minute away.
        /// </summary>
        public DueSessionTests() : base(seed =>
        {
            // The session starts at the next whole minute; leave the service time to see it before.
            if (DateTime.UtcNow.Second >= 45)
                Thread.Sleep(TimeSpan.FromSeconds(61 - DateTime.UtcNow.Second));
        }, "sessao-a-comecar.json")
        {
        }

        [Theory]
        [InlineData(Ana, AnaPassword)]
        [InlineData(Carla, CarlaPassword)]
        public void H4_The_background_service_opens_a_session_due_within_the_minute(string email, string password)
        {
            var phone = Home(email, password);

            // The screen is read right after Home with no action of its own, so the background
            // service opened the call, for the patient row and for the professional row.
            var screen = phone.Screen();

            // Opened before its start (the home screens open a session only once it has begun).
            Assert.StartsWith("== VideoChatActivity", screen);
            // Only the start of the countdown text is compared, because its remaining digits
            // depend on when the test runs.
            Assert.Contains("TextView #debug_data \"Inicio do atendimento em 00:", screen);
        }
    }

    /// <summary>
    /// A date field (dd/MM/yyyy) typed key by key: each key's character replaces the selection, as the
    /// field's input filter answers for it.
    /// </summary>
    public class DateFieldTests
    {
        [Fact]
        public void Typing_the_eighth_digit_of_a_date_keeps_each_digit_once()
        {
            // Seven digits of a date typed without slashes; the eighth key is the last digit of
            // the year.
            var field = "2512202";

            // Calls the filter as Android does for one key: the source "3" (characters 0 to 1)
            // goes in at the end of the seven-character field, with an empty selection at position
            // 7.
            var replacement = new DateInputFilter().FilterFormatted(new Java.Lang.String("3"), 0, 1, new Android.Text.SpannedString(field), field.Length, field.Length);

            // A null answer means the key is taken as typed, so "3" is appended. A replacement
            // must likewise add only "3" to give 25122023, with no digit repeated.
            Assert.Equal("25122023", field + (replacement?.ToString() ?? "3"));
        }
    }
}
