/*
 * Drives a simulated phone through a patient's plan, payment and account screens, then checks both
 * what each screen shows and what the backend store kept. Each test signs in through Home and then
 * taps, types, picks and answers dialogs. Each of these steps returns the resulting screen as
 * text, so assertions match view ids, quoted texts and dialog lines in that text. StoredPatient
 * and Store are read afterwards to prove the server side changed, or stayed the same when a form
 * was refused. Server.ApprovePayments is switched on only in tests whose billing must go through.
 * MenuItem and AddDependant bundle the menu and form steps that several tests repeat.
 */
using System;
using System.Linq;
using System.Text;
using Xunit;

namespace PrineTra.Tests.Jobs
{
    /// <summary>
    /// Plan, payments and account jobs: documents the plan asks for, a minor's guardian, plans and
    /// coupons, payment method, cancelling, ratings, invoices, dependants, chat-history retention,
    /// support, and the reading screens of the menu.
    /// </summary>
    public class PlanAccountTests : DeviceTest
    {
        // ---- J41 ----

        [Fact]
        public void Medical_requisition_is_sent_with_its_four_documents_and_its_status_shows_on_return()
        {
            // For Fabio, the Messages tile opens the medical-requisition screen, whose status line
            // asks for the documents before any has been sent.
            var phone = Home(Fabio, FabioPassword);

            var screen = phone.Tap("\"Mensagens\"");
            Assert.StartsWith("== PacienteRequisicaoMedicaActivity", screen);
            Assert.Contains("#tvStatus \"Envie os documentos abaixo.\"", screen);

            // Only the requisition file is attached before the first send, so the app must refuse
            // with the four-documents notice and store nothing yet.
            phone.Tap("btRequisicao");
            phone.Result(true, PhoneFile("requisicao.pdf", "pedido do médico"));
            Assert.Contains("[dialog] \"Atenção\" \"Escolha os quatro documentos antes de enviar.\"", phone.Tap("btEnviar"));
            phone.Dialog("OK");
            phone.Tap("btCarteira");
            phone.Result(true, PhoneFile("carteira.jpg", "carteira"));
            // The first front-of-ID pick is answered as cancelled, and the pick is then retried,
            // so a cancelled picker must leave no file and must not block a second attempt.
            phone.Tap("btDocFrente");
            phone.Result(false);
            phone.Tap("btDocFrente");
            phone.Result(true, PhoneFile("rg-frente.jpg", "frente"));
            phone.Tap("btDocVerso");
            screen = phone.Result(true, PhoneFile("rg-verso.jpg", "verso"));
            // After the last pick, the front button still names its file, so each attachment
            // survives the later picks.
            Assert.Contains("#btDocFrente \"Documento (frente): rg-frente.jpg\"", screen);

            Assert.Contains("\"Obrigada\" \"Seus documentos foram enviados e serão analisados.\"", phone.Tap("btEnviar"));
            phone.Dialog("OK");
            screen = phone.Tap("\"Mensagens\"");
            // Opening the screen again shows the new status line: documents received, awaiting
            // approval.
            Assert.Contains(" - Documentos recebidos, aguardando aprovação.\"", screen);

            // A complete send leaves the stored requisition at state 1.
            Assert.Equal(1, (int)StoredPatient(Fabio).RequisicaoMedica["StatusAtual"]);
            var arquivos = StoredPatient(Fabio).ArquivosRequisicao;
            // The four files are stored in pick order, and the cancelled pick adds no entry
            // between them.
            Assert.Equal(new[] { "requisicao.pdf", "carteira.jpg", "rg-frente.jpg", "rg-verso.jpg" }, arquivos.Select(a => a.Nome));
            // The stored bytes, read as UTF-8, must equal the text PhoneFile was given, so the
            // upload carries the file body and not only its name.
            Assert.Equal("pedido do médico", Encoding.UTF8.GetString(arquivos[0].Conteudo));
        }

        // ---- J42 ----

        [Fact]
        public void Minor_gives_the_guardian_email_from_the_video_tile()
        {
            // Julia is a minor: the video tile answers with a warning until a guardian is given,
            // and its OK leads to the minor's information form.
            var phone = Home(Julia, JuliaPassword);

            Assert.Contains("[dialog] \"Atenção\" \"Aguardando informação do responsável\"", phone.Tap("\"Videochamada\""));
            var screen = phone.Dialog("OK");
            Assert.StartsWith("== PacienteInformacoesMenorActivity", screen);
            Assert.Contains("#tvStatus \"Envie suas informações\"", screen);

            // Saving with the email field empty is refused; the expected text matches the app's
            // spelling exactly.
            Assert.Contains("\"O campo email deve ser preenhido\"", phone.Tap("btSaveClick"));
            phone.Dialog("OK");
            phone.Type("etNewEmail", "sandra.prado@example.com");
            Assert.Contains("\"Alteração dos dados realizada com sucesso!\"", phone.Tap("btSaveClick"));
            Assert.StartsWith("== MainActivity", phone.Dialog("OK"));

            Assert.Equal("sandra.prado@example.com", StoredPatient(Julia).EmailResponsavel);
            // The guardian is contacted by a queued mail addressed to the email typed above.
            Assert.Contains(Store.Mensagens_Email, m => (string)m["Para"] == "sandra.prado@example.com");
            screen = phone.Tap("\"Mensagens\"");
            // Care stays locked until the guardian answers.
            Assert.StartsWith("== PacienteInformacoesMenorActivity", screen);
            // The two-line status arrives with its line break escaped as \n, the way screen dumps
            // write newlines.
            Assert.Contains("#tvStatus \"Aguardando Aprovação do Responsável\\nAguardando o responsável.\"", screen);
        }

        [Fact]
        public void Emancipated_minor_sends_documents_and_sees_them_listed()
        {
            var phone = Home(Julia, JuliaPassword);
            phone.Tap("\"Mensagens\"");

            // Checking the emancipated box is what makes the emancipation document button appear.
            var screen = phone.Check("ckbEmancipado");
            Assert.Contains("#btnInserirArquivoDoEmancipacao \"Documento Emancipação\"", screen);
            phone.Tap("btnInserirArquivoDoEmancipacao");
            // Once a file is attached, the button label gains a thumbs-up mark as confirmation.
            Assert.Contains("#btnInserirArquivoDoEmancipacao \"Documento Emancipação 👍\"", phone.Result(true, PhoneFile("emancipacao.jpg", "escritura")));
            phone.Tap("btnInserirArquivoDoFrente");
            phone.Result(true, PhoneFile("rg.jpg", "rg"));
            // Only the emancipation document and the ID front are attached, and the save still
            // succeeds.
            Assert.Contains("\"Alteração dos dados realizada com sucesso!\"", phone.Tap("btSaveClick"));
            phone.Dialog("OK");

            screen = phone.Tap("\"Mensagens\"");
            Assert.Contains("CheckBox #ckbEmancipado \"Emancipado\" [checked]", screen);
            Assert.Contains("Aguardando Aprovação do Profissional", screen);
            // The status is also shown in a dialog on return, which must be closed before the
            // files link can be tapped.
            phone.Dialog("OK");
            screen = phone.Tap("tvArquivos");
            Assert.StartsWith("== ArquivosListActivity", screen);
            // List entries are the file name followed by " - " and more text, so only that prefix
            // is matched.
            Assert.Contains("\"emancipacao.jpg - ", screen);
            Assert.Contains("\"rg.jpg - ", screen);
            phone.Pick("lvData", 0);
            // The first file opens in a web view as an img tag whose src sits under the server's
            // Arquivos/menor/ path.
            Assert.Contains("<img style='width: 100%; height; 100%;' src='" + Server.BaseUrl + "Arquivos/menor/", ShownWebHtml(phone));
        }

        // ---- J43 ----

        [Fact]
        public void The_second_plan_is_bought_by_bank_slip_with_a_coupon_when_billing_approves()
        {
            Server.ApprovePayments = true;
            var phone = Home(Ana, AnaPassword);
            MenuItem(phone, "Planos");

            // A left swipe on the cards moves from the first plan to the second, the one being
            // bought.
            phone.Swipe("svCards", "left");
            phone.Type("etCupom", "BEMVINDO10");
            var screen = phone.Tap("btApplyCupomClick");
            // Worked price: 159,90 less the coupon is 143,91, which is exactly 90 percent of the
            // list price.
            Assert.Contains("#tvPrice \"de R$ 159,90 por R$ 143,91\"", screen);
            screen = phone.Tap("btBuyClick");
            // With no saved card, the payment choice offers just two items, bank slip and new
            // card.
            Assert.Contains("items: [0] \"Boleto Bancário\" | [1] \"Novo cartão de crédito\"", screen);
            screen = phone.Dialog("Boleto Bancário");
            Assert.Contains("#tvPlanoValor \"Plano: 2 videochamadas\"", screen);
            // The slip form arrives with the patient's stored postcode already filled in.
            Assert.Contains("#etCEP \"01305000\"", screen);

            Assert.Contains("\"Boleto gerado com sucesso. Você receberá um email com as instruções para pagamento.\"", phone.Tap("btSave"));
            Assert.StartsWith("== MainActivity", phone.Dialog("OK"));

            // The new charge is the last one stored, and it keeps the discounted value, not the
            // list price.
            var fatura = StoredPatient(Ana).Cobrancas.Last();
            Assert.Equal(2, StoredPatient(Ana).PlanoId);
            Assert.Equal(143.91m, (decimal)fatura["Valor"]);
            Assert.Equal(2, (int)fatura["FormaPagamentoId"]);
            Assert.Equal(1, (int)fatura["Status"]);
            // The instructions mail is matched by recipient and by the value written with a dot,
            // 143.91.
            Assert.Contains(Store.Mensagens_Email, m => (string)m["Para"] == Ana && ((string)m["Texto"]).Contains("143.91"));
        }

        [Fact]
        public void Billing_declines_coupons_and_payments_unless_approved()
        {
            var phone = Home(Ana, AnaPassword);
            // The charge count is taken before anything happens, so the test can show that a
            // declined payment adds no charge.
            var before = StoredPatient(Ana).Cobrancas.Count;
            MenuItem(phone, "Planos");

            // Applying an empty coupon field is refused before any lookup.
            Assert.Contains("\"Informe um código para validar seu cupom.\"", phone.Tap("btApplyCupomClick"));
            phone.Dialog("OK");
            phone.Type("etCupom", "CORTESIA100");
            // Without approval even CORTESIA100 comes back as not found, although the full-coupon
            // test shows that same code working once approval is on.
            Assert.Contains("[dialog] \"Atenção\" \"Cupom não encontrado.\"", phone.Tap("btApplyCupomClick"));
            phone.Dialog("OK");
            phone.Tap("btBuyClick");
            phone.Dialog("Novo cartão de crédito");
            phone.Type("etNumeroCartao", "4111111111111111");
            phone.Type("etCVV", "123");
            phone.Type("etTitular", "Ana Souza");
            // The expiry "1230" has a valid month, so the refusal that follows comes from billing
            // and not from the form.
            phone.Type("etValidade", "1230");
            var screen = phone.Tap("btSave");

            Assert.Contains("\"Pagamento não aprovado pela operadora. Verifique os dados ou tente outra forma de pagamento.\"", screen);
            Assert.Equal(before, StoredPatient(Ana).Cobrancas.Count);
            // A declined card also leaves no stored card token behind.
            Assert.Null(StoredPatient(Ana).TokenCartao);
        }

        [Fact]
        public void A_full_coupon_gives_the_plan_without_payment()
        {
            Server.ApprovePayments = true;
            var phone = Home(Fabio, FabioPassword);
            // Fabio's credits are counted first, because the full coupon must add exactly four of
            // them.
            var creditos = StoredPatient(Fabio).Creditos.Count;
            MenuItem(phone, "Planos");

            phone.Type("etCupom", "CORTESIA100");
            var screen = phone.Tap("btApplyCupomClick");
            // A coupon covering the whole price shows GRÁTIS instead of a price range.
            Assert.Contains("#tvPrice \"GRÁTIS\"", screen);
            // Buying at zero price skips the payment choice and goes straight to the confirmation.
            Assert.Contains("\"Seu cupom foi aplicado com sucesso e sua sala está disponível.\"", phone.Tap("btBuyClick"));

            Assert.Equal(creditos + 4, StoredPatient(Fabio).Creditos.Count);
            // No charge at all is stored for Fabio, so the free plan creates no invoice.
            Assert.Empty(StoredPatient(Fabio).Cobrancas);
        }

        [Fact]
        public void Company_employee_gets_the_company_plan_and_one_with_credits_is_told_to_use_them_first()
        {
            var phone = Home(Gustavo, GustavoPassword);
            // Gustavo gets his company's plan as soon as Plans opens, with no buy step, and it is
            // stored as plan 3.
            Assert.Contains("\"Parabéns\" \"Parabéns, sua sala está pronta para atendimento.\"", MenuItem(phone, "Planos"));
            Assert.Equal(3, StoredPatient(Gustavo).PlanoId);

            // Diego's company plan still has sessions: the payroll plan's contract is not offered.
            phone = DiegoHome("diego");
            // A second phone is started for Diego, with "diego" as its argument.
            var screen = MenuItem(phone, "Planos");
            Assert.Contains("#tvTitle \"Plano empresa\"", screen);
            Assert.Contains("#tvPrice \"GRÁTIS\"", screen);
            // Worked count: 4 sessions still available block the change of plan.
            Assert.Contains("\"Você ainda possui 4 sessões disponíveis no seu plano atual. Para mudar de plano, você deve primeiro utilizar todos os seus créditos\"", phone.Tap("btBuyClick"));
        }

        // ---- J44 (and J43's saved card) ----

        [Fact]
        public void Card_becomes_the_payment_method_pays_a_plan_and_bank_slip_replaces_it()
        {
            // Approval is on so that both saving the card and the later purchase are accepted.
            Server.ApprovePayments = true;
            var phone = Home(Ana, AnaPassword);

            // This menu item opens the card form directly as a change of payment method, not as a
            // purchase.
            var screen = MenuItem(phone, "Pagar com cartão de crédito");
            Assert.Contains("#tvPlanoValor \"INFORME OS DADOS DE SEU CARTÃO DE CRÉDITO\"", screen);
            phone.Type("etNumeroCartao", "5555444433331111");
            phone.Type("etCVV", "321");
            phone.Type("etTitular", "Ana Souza");
            phone.Type("etValidade", "0831");
            Assert.Contains("\"Alteração para cartão de crédito efetuada com sucesso.\"", phone.Tap("btSave"));
            phone.Dialog("OK");
            // The stored token ends with the card's last four digits, 1111.
            Assert.EndsWith("1111", StoredPatient(Ana).TokenCartao);

            MenuItem(phone, "Planos");
            screen = phone.Tap("btBuyClick");
            // With a card saved, a third choice, index 2, appears next to slip and new card.
            Assert.Contains("[2] \"Cartão de crédito cadastrado\"", screen);
            // Paying with the saved card defers the charge to the end of the current plan.
            Assert.Contains("\"Seu pagamento será realizado no fim do seu plano atual.\"", phone.Dialog("Cartão de crédito cadastrado"));
            phone.Dialog("OK");
            // The charge keeps only a masked number, four stars and the last four digits.
            Assert.Equal("**** 1111", (string)StoredPatient(Ana).Cobrancas.Last()["NumeroCartao"]);

            screen = MenuItem(phone, "Pagar com boleto");
            Assert.Contains("#tvPlanoValor \"INFORME SEUS ENDEREÇO PARA O BOLETO\"", screen);
            Assert.Contains("\"Alteração para boleto efetuada com sucesso.\"", phone.Tap("btSave"));
            // Switching to bank slip removes the saved card token.
            Assert.Null(StoredPatient(Ana).TokenCartao);
        }

        [Fact]
        public void Card_form_checks_the_expiry_and_the_bank_slip_form_its_fields()
        {
            var phone = Home(Ana, AnaPassword);
            MenuItem(phone, "Pagar com cartão de crédito");
            phone.Type("etNumeroCartao", "4111111111111111");
            // The CVV check fires before the expiry is looked at.
            Assert.Contains("\"O Campo CVV deve ser preenchido\"", phone.Tap("btSave"));
            phone.Dialog("OK");
            phone.Type("etCVV", "123");
            phone.Type("etTitular", "Ana Souza");
            // Worked example: in 2026 this is "25", so "1225" has a valid month and a year one
            // below the expected minimum of 26.
            var pastYear = (DateTime.Now.Year - 2001).ToString("00");
            // Each pair is an expiry typed as MMYY and the message expected: month 13 is too high,
            // month 00 is too low, and last year is too old.
            foreach (var (typed, message) in new[] { ("1330", "Mês deve ser menor que 12"), ("0030", "Mês deve ser maior que 1"), ("12" + pastYear, "Ano deve ser maior ou igual " + (DateTime.Now.Year - 2000)) })
            {
                phone.Type("etValidade", typed);
                Assert.Contains("\"" + message + "\"", phone.Tap("btSave"));
                phone.Dialog("OK");
            }
            // Back leaves the card form without saving, so the bank-slip form can be opened from
            // the menu.
            phone.Back();

            MenuItem(phone, "Pagar com boleto");
            // The slip form arrives with the number filled in, so it is cleared to trigger its
            // required-field check.
            phone.Type("etNumero", "");
            Assert.Contains("\"O Campo Numero deve ser preenchido\"", phone.Tap("btSave"));
            // The refused slip form leaves Ana with no card token.
            Assert.Null(StoredPatient(Ana).TokenCartao);
        }

        // ---- J45 ----

        [Fact]
        public void Auto_renewal_is_cancelled_with_a_typed_reason_then_the_rating_opens()
        {
            var phone = Home(Ana, AnaPassword);
            var screen = MenuItem(phone, "Cancelar renovação automática");
            // Only the renewal screen carries this opt-out button; the plan-cancelling screen
            // checks that it is absent.
            Assert.Contains("#btnRenovacaoAuto \"PREFIRO USAR A PRINETRA SEM RENOVAÇÃO AUTOMÁTICA\"", screen);

            // Reason button 30 opens a free-text reason dialog instead of acting at once.
            Assert.Contains("[dialog] \"Qual seu motivo?\"", phone.Tap("btMotivo30"));
            // The dialog's input is addressed by its empty text, the same way quoted selectors
            // address other views by what they show.
            phone.Type("\"\"", "caro");
            // "caro" has 4 characters, one short of the 5 required, so the request is refused.
            Assert.Contains("\"Seu motivo precisa ter no mínimo 5 caracteres.\"", phone.Dialog("Enviar"));
            phone.Dialog("OK");
            // The refused reason leaves auto-renewal on.
            Assert.True(StoredPatient(Ana).RecorrenciaAtiva);
            phone.Tap("btMotivo30");
            phone.Type("\"\"", "Mudei de cidade");
            Assert.Contains("\"Sua solicitação foi efetuada com sucesso!\"", phone.Dialog("Enviar"));
            // After the cancellation is accepted, the app moves on to the platform rating screen.
            Assert.StartsWith("== AvaliacaoPlataformaPsicoActivity", phone.Dialog("OK"));

            Assert.False(StoredPatient(Ana).RecorrenciaAtiva);
            var log = StoredPatient(Ana).Logs.Last();
            // The log keeps the reason button's number as a string together with the typed reason.
            Assert.Equal("30", (string)log["Codigo"]);
            Assert.Equal("Mudei de cidade", (string)log["Motivo"]);
        }

        [Fact]
        public void The_plan_is_cancelled_with_a_reason_and_the_rating_opens()
        {
            var phone = Home(Ana, AnaPassword);
            var screen = MenuItem(phone, "Cancelar plano");
            // The plan-cancelling screen reuses the reasons but has no auto-renewal button.
            Assert.DoesNotContain("#btnRenovacaoAuto", screen);

            phone.Tap("btMotivo32");
            phone.Type("\"\"", "O aplicativo trava");
            Assert.Contains("\"Obrigada\" \"Plano cancelado com sucesso!\"", phone.Dialog("Enviar"));
            Assert.StartsWith("== AvaliacaoPlataformaPsicoActivity", phone.Dialog("OK"));

            var log = StoredPatient(Ana).Logs.Last();
            // This log entry is marked as a plan cancellation and keeps reason code 32.
            Assert.Equal(1, (int)log["CancelamentoPlano"]);
            Assert.Equal("32", (string)log["Codigo"]);
            // Cancelling the plan stamps a cancellation date on the patient.
            Assert.NotNull(StoredPatient(Ana).DataCancelamento);
        }

        [Fact]
        public void Cancelling_to_rate_in_the_store_confirms_first_then_opens_the_rating_and_the_store()
        {
            var phone = Home(Ana, AnaPassword);
            MenuItem(phone, "Cancelar plano");

            // Reason 31 cancels at once, with no confirmation of a typed reason.
            Assert.Contains("\"Obrigada\" \"Plano cancelado com sucesso!\"", phone.Tap("btMotivo31"));
            var screen = phone.Dialog("OK");

            Assert.StartsWith("== AvaliacaoPlataformaPsicoActivity", screen);
            // Along with the rating screen, the app sends a VIEW intent to the store listing,
            // which is recorded as an outside action.
            Assert.Contains("[outside] VIEW market://details?id=br.com.prinetra.android", screen);
        }

        // ---- J46 ----

        [Theory]
        [InlineData("ivStar2", "ivStarPlataforma3", false)]
        [InlineData("ivStar5", "ivStarPlataforma1", true)]
        public void Patient_asked_at_login_rates_the_professional_and_the_platform(string professional, string platform, bool store)
        {
            // Helena is flagged to rate at login, so her home lands on the rating screen for her
            // professional.
            var phone = Home(Helena, HelenaPassword);
            Assert.StartsWith("== AvaliacaoPlataformaPsicoActivity", phone.Screen());
            Assert.Contains("#tvName \"Dr. Eduardo\"", phone.Screen());

            // The professional's star is checked first; the platform star and the text are checked
            // after it.
            Assert.Contains("\"Você precisa escolher uma nota do profissional.\"", phone.Tap("btSaveRate"));
            phone.Dialog("OK");
            phone.Tap(professional);
            phone.Tap(platform);
            // Both stars are chosen but the text is still empty, so this refusal is about the
            // missing review.
            Assert.Contains("\"Você precisa digitar uma avaliação.\"", phone.Tap("btSaveRate"));
            phone.Dialog("OK");
            phone.Type("etRate", "Poderia ter mais horários");
            var screen = phone.Tap("btSaveRate");

            // Only the second data row expects the invitation to rate in the store.
            if (store)
            {
                Assert.Contains("buttons: Avaliar Agora | Não, obrigado.", screen);
                Assert.Contains("[outside] VIEW market://details?id=br.com.prinetra.android", phone.Dialog("Avaliar Agora"));
            }
            else
            {
                Assert.Contains("\"Obrigada\" \"Avaliação enviada com sucesso\"", screen);
                phone.Dialog("OK");
            }
            Assert.StartsWith("== MainActivity", phone.Screen());
            // Either way the login prompt is cleared, so it will not be asked again.
            Assert.False(StoredPatient(Helena).SolicitarAvalicaoAoLogar);
            var nota = Store.AvaliacoesPlataforma.Last();
            // Worked example: "ivStarPlataforma3" ends in 3, so the stored platform score must be
            // 3; the same rule applies to the professional's star.
            Assert.Equal(int.Parse(platform.Substring(platform.Length - 1)), (int)nota["Nota"]);
            var recebida = Store.Profissional(EduardoId).AvaliacoesRecebidas.Last();
            Assert.Equal(int.Parse(professional.Substring(professional.Length - 1)), (int)recebida["Nota"]);
            // The note is compared after trimming, so surrounding whitespace in the stored value
            // does not matter.
            Assert.Equal("Poderia ter mais horários", ((string)recebida["Obs"]).Trim());
        }

        [Fact]
        public void My_professional_is_rated_from_the_menu()
        {
            var phone = Home(Ana, AnaPassword);
            var screen = MenuItem(phone, "Avaliar meu profissional");
            // Rating from the menu uses a separate screen that shows only the patient's own
            // professional.
            Assert.StartsWith("== RateDoctor", screen);
            Assert.Contains("#tvName \"Dra. Carla\"", screen);

            Assert.Contains("\"Você precisa escolher uma nota.\"", phone.Tap("btSaveRate"));
            phone.Dialog("OK");
            // Tapping the third star leaves the fourth off, so stars are lit only up to the one
            // tapped.
            Assert.Contains("#ivStar4 @StarOff", phone.Tap("ivStar3"));
            phone.Type("etRate", "Boa escuta");
            Assert.Contains("\"Obrigada\" \"Avaliação enviada com sucesso\"", phone.Tap("btSaveRate"));

            var recebida = Store.Profissional(CarlaId).AvaliacoesRecebidas.Last();
            Assert.Equal(3, (int)recebida["Nota"]);
            Assert.Equal("Boa escuta", ((string)recebida["Obs"]).Trim());
        }

        // ---- J47 ----

        [Fact]
        public void Invoices_are_listed_and_a_bank_slip_opens_in_the_browser()
        {
            var phone = Home(Ana, AnaPassword);
            var screen = MenuItem(phone, "Minhas faturas");
            // Each invoice row shows a title, a plan line with payment method and state, and a
            // value.
            Assert.Contains("#tvTitle \"3, OUT/2026\"", screen);
            Assert.Contains("#tvSubtitle \"\\n\\n\\nMensagens + 4 videochamadas\\nCartão de Crédito - Pago\"", screen);
            Assert.Contains("#tvSubtitle \"\\n\\n\\nMensagens + 4 videochamadas\\nBoleto - Agendado\"", screen);
            Assert.Contains("#tvValue \"R$ 299,90\"", screen);

            // The paid card invoice opens nothing outside the app.
            Assert.DoesNotContain("[outside]", phone.Pick("lvData", 0));
            phone.Wait(0.4); // a second tap within a double tap's span is dropped
            // The scheduled slip opens its page on the server in the browser.
            Assert.Contains("[outside] VIEW " + Server.BaseUrl + "Boleto.aspx?id=902", phone.Pick("lvData", 1));
        }

        // ---- J48 ----

        [Fact]
        public void Dependants_are_added_listed_and_removed()
        {
            var phone = Home(Ana, AnaPassword);
            // With no dependants, the menu item offers to register one instead of showing an empty
            // list.
            Assert.Contains("\"Você não possui dependentes cadastrados. Deseja cadastrar um novo dependente?\"", MenuItem(phone, "Dependentes"));
            phone.Dialog("Sim");
            AddDependant(phone, 4, "Lucas Souza", "11987654321", "39053344705", "lucas@example.com", "2015-04-20");
            // Relationship index 4 needs the other relationship to be typed before the form can go
            // on.
            Assert.Contains("\"Informe o outro grau de parentesco.\"", phone.Tap("btnProsseguir"));
            phone.Dialog("OK");
            phone.Type("txtOutroGrau", "Sobrinho");
            Assert.Contains("\"Seu cadastro foi realizado com sucesso.\"", phone.Tap("btnProsseguir"));
            var screen = phone.Dialog("OK");
            Assert.StartsWith("== PacienteListaDependentesActivity", screen);
            Assert.Contains("#lbNome \"Lucas Souza\"", screen);
            Assert.Contains("#lbTelefone \"11987654321\"", screen);

            phone.Menu("Adicionar");
            AddDependant(phone, 2, "Outra Pessoa", "11900000000", "39053344705", "outra@example.com", "2016-01-01");
            // The second form reuses Lucas's CPF, so it is refused as already listed.
            Assert.Contains("\"Este CPF já foi indicado.\"", phone.Tap("btnProsseguir"));
            phone.Dialog("OK");
            // Back discards the refused form and returns to the list, where the delete icon
            // belongs to Lucas.
            phone.Back();

            Assert.Contains("\"Deseja remover o dependente Lucas Souza?\"", phone.Tap("imgDelete"));
            Assert.Contains("\"Dependente excluído com sucesso!\"", phone.Dialog("Sim"));
            Assert.DoesNotContain("Lucas Souza", phone.Dialog("OK"));
            // Removal deletes the stored dependant, not only the list row.
            Assert.Empty(StoredPatient(Ana).Dependentes);
        }

        [Fact]
        public void A_dependant_whose_phone_was_cleared_is_not_added()
        {
            var phone = Home(Ana, AnaPassword);
            MenuItem(phone, "Dependentes");
            phone.Dialog("Sim");
            AddDependant(phone, 1, "Lucas Souza", "11987654321", "39053344705", "lucas@example.com", "2015-04-20");

            // The phone is cleared after every field was filled, so the check happens at submit
            // and not only while typing.
            phone.Type("txtTelefone", "");

            Assert.Contains("\"Informe o telefone do dependente.\"", phone.Tap("btnProsseguir"));
            // The refusal stores no dependant.
            Assert.Empty(StoredPatient(Ana).Dependentes);
        }

        // ---- J49 ----

        [Fact]
        public void Chat_history_retention_is_saved_and_read_back_at_the_next_login()
        {
            var phone = Home(Ana, AnaPassword);
            // The default choice, index 0, keeps history forever.
            Assert.Contains("#spNumbers [selected 0: \"Sempre Manter\"]", MenuItem(phone, "Histórico de mensagens"));
            phone.Pick("spNumbers", 3);
            Assert.Contains("\"Armazenamento de histórico salvo\"", phone.Tap("btSaveClick"));
            // Choice 3, shown as "90 dias", is stored as 90 days.
            Assert.Equal(90, StoredPatient(Ana).QtdDiasApagarHistorico);

            SwitchOff(phone);
            // A new phone process, labelled "again", signs in once more, so the choice shown next
            // has to come back from the server.
            phone = Home(Ana, AnaPassword, "again");
            Assert.Contains("#spNumbers [selected 3: \"90 dias\"]", MenuItem(phone, "Histórico de mensagens"));
        }

        // ---- J50 ----

        [Theory]
        [InlineData(Ana, AnaPassword, "Contato Paciente")]
        [InlineData(Carla, CarlaPassword, "Contato Profissional")]
        public void Support_message_goes_to_support_with_the_platform_rating(string email, string password, string subject)
        {
            // Patient and professional use the same form; only the subject of the mail differs.
            var phone = Home(email, password);
            MenuItem(phone, "Fale conosco");

            // The empty message is refused before the missing rating is checked.
            Assert.Contains("\"A mensagem está vazia.\"", phone.Tap("btSaveRate"));
            phone.Dialog("OK");
            phone.Type("etRate", "Não consigo agendar às sextas");
            Assert.Contains("\"Você precisa escolher uma nota da Platafoma.\"", phone.Tap("btSaveRate"));
            phone.Dialog("OK");
            phone.Tap("ivStar3");
            Assert.Contains("\"Obrigada\" \"Sua mensagem foi enviada para o suporte.\"", phone.Tap("btSaveRate"));

            var mail = Store.Mensagens_Email.Last();
            Assert.Equal("suporte@orienteme.example", (string)mail["Para"]);
            Assert.Equal(subject, (string)mail["Assunto"]);
            // Worked text: the message, then "<br/>Nota: 3<br/><br/>Att." and the sender's email,
            // all in one body.
            Assert.Contains("Não consigo agendar às sextas<br/>Nota: 3<br/><br/>Att." + email, (string)mail["Texto"]);
            // The same star also becomes a platform rating record.
            var nota = Store.AvaliacoesPlataforma.Last();
            Assert.Equal(3, (int)nota["Nota"]);
        }

        [Fact]
        public void A_support_message_that_fails_to_send_stays_typed()
        {
            var phone = Home(Ana, AnaPassword);
            MenuItem(phone, "Fale conosco");
            phone.Type("etRate", "Não consigo agendar às sextas");
            phone.Tap("ivStar3");
            // The backend is stopped before sending, so the send has to fail.
            Server.Dispose();

            // After the failure the typed text is still in the field, ready to be sent again.
            Assert.Contains("#etRate \"Não consigo agendar às sextas\"", phone.Tap("btSaveRate"));
        }

        // ---- J51 ----

        [Fact]
        public void Terms_privacy_news_and_forms_show_their_content()
        {
            var phone = Home(Ana, AnaPassword);

            Assert.StartsWith("== EULAActivity", MenuItem(phone, "Termos de uso"));
            Assert.Contains("concorda com as regras de uso", ShownWebHtml(phone));
            // The terms page ends with a version line appended to the text.
            Assert.Contains("<br/>Versão: ", ShownWebHtml(phone));
            phone.Back();
            Assert.StartsWith("== PrivacyActivity", MenuItem(phone, "Política de privacidade"));
            Assert.Contains("Seus dados e suas conversas são protegidos", ShownWebHtml(phone));
            phone.Back();

            var screen = MenuItem(phone, "Novidades");
            Assert.Contains("#lbTitle \"Nova agenda de videochamadas\"", screen);
            Assert.Contains("#lbTitle \"Manutenção programada\"", screen);
            // The third news item opens its html in a web view.
            Assert.Contains("WebView html=", phone.Pick("lvData", 2));
            Assert.Contains("O serviço ficará indisponível das 2h às 4h", ShownWebHtml(phone));
            // Two Backs leave the news detail and then the news list, returning to the menu.
            phone.Back();
            phone.Back();

            screen = MenuItem(phone, "Meus formulários");
            Assert.Contains("#lbTitle \"01/11/2026\"", screen);
            // Each stored form opens its report page by id in a web view.
            Assert.Contains("url=" + Server.BaseUrl + "AvaliacaoReport/avaliacao.aspx?id=1", phone.Pick("lvData", 0));
            phone.Back();
            phone.Back();

            // The assessment form is a server page addressed by the patient's user id.
            Assert.Contains("url=" + Server.BaseUrl + "AvaliacaoReport/paciente.aspx?userUuid=9a4d2f7e-1c3b-4e8a-b5d6-0f2e8c4a7b31", MenuItem(phone, "Formulário de avaliação"));
        }

        [Fact]
        public void Patient_without_a_professional_sees_the_waiting_notice()
        {
            // Diego, who has no professional, has a menu item telling him he is waiting.
            var phone = DiegoHome();

            // The screen header joins the activity name and its title with a dot.
            Assert.StartsWith("== WaitingDoctorActivity · Atenção", MenuItem(phone, "Aguardando profissional"));
            Assert.Contains("<h4 style='color:", ShownWebHtml(phone));
            // The notice greets the patient by name inside an h4 heading.
            Assert.Contains(">Diego</h4>", ShownWebHtml(phone));
            Assert.Contains("O seu profissional não está mais disponível para atendê-lo.", ShownWebHtml(phone));
        }

        // ---- steps a person takes ----

        /// <summary>The home header's menu button, then the menu item with this title.</summary>
        private static string MenuItem(PhoneProcess phone, string title)
        {
            // The menu button is tapped only when the phone is not already on the menu, so the
            // helper also works after a Back that returns to the menu.
            if (!phone.Screen().StartsWith("== MenuActivity"))
                phone.Tap("@projeto_menu");
            return PickItem(phone, title);
        }

        /// <summary>
        /// Fills the dependant form but does not submit it, so each caller taps btnProsseguir and
        /// checks its own outcome.
        /// </summary>
        private static void AddDependant(PhoneProcess phone, int relationship, string name, string telephone, string cpf, string email, string birth)
        {
            // relationship is an index into the relationship spinner, not a code.
            phone.Pick("spTipo", relationship);
            phone.Type("txtNomeCompleto", name);
            phone.Type("txtTelefone", telephone);
            phone.Type("txtCPF", cpf);
            phone.Type("txtEmail", email);
            phone.Tap("txtDataNascimento");
            // The birth date is entered by answering the date dialog with the date text, written
            // as year-month-day.
            phone.Dialog(birth);
        }
    }
}
