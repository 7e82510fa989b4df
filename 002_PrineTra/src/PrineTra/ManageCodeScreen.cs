/*
 * Base screen for a step-by-step flow that registers or removes an access code kept in
 * AppSettings. StartSteps chooses the action and its starting step. Each code the subclass passes
 * to CodeChoosed then moves the flow on, and SetInfo, SetButtonTitle and Clear update the prompt.
 * Registering first checks the current code when this user has one, then takes the new code twice
 * before saving it. Removing asks once for the current code. CodeCreated or CodeRemoved signals
 * the end of a successful flow.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;

using Ralnevex.Settings;
using Ralnevex.Network;
using Android.App;

namespace PrineTra
{
    public abstract class ManageCodeScreen : BaseActivity
    {
        public enum CodeAction { Register, Remove }

        public event EventHandler CodeCreated;
        public event EventHandler CodeRemoved;

        protected abstract void SetInfo(string info);
        protected abstract void SetButtonTitle(string title);
        protected abstract void Clear();


        private CodeAction _currentAction;
        /// <summary>
        /// Registration step: 0 checks the current code, 1 takes the new code, 2 confirms it.
        /// </summary>
        private int step;

        /// <summary>
        /// Holds the new code between step 1 and step 2 so the repeat can be compared with it.
        /// </summary>
        private string choosedcode;

        public void StartSteps(CodeAction action)
        {
            this._currentAction = action;
            this.step = 0;
            switch (action)
            {

                case CodeAction.Register:
                    // Step 0 applies only when a code is stored and ACCESSUSER equals the
                    // logged-in email. Otherwise the flow starts at step 1, so a code saved under
                    // a different email is not asked for and gets overwritten.
                    if (AppSettings.Contains("ACCESSCODE") && AppSettings.GetString("ACCESSUSER") == AccountAPI.Instance.LoggedUser.Email)
                        this.SetInfo("DIGITE SEU CÓDIGO ATUAL");
                    else
                    {
                        this.SetInfo("DIGITE SEU NOVO CÓDIGO");
                        this.step = 1;
                    }
                    this.SetButtonTitle("CONTINUAR");

                    break;
                case CodeAction.Remove:
                    this.SetInfo("DIGITE SEU CÓDIGO ATUAL");
                    this.SetButtonTitle("REMOVER");
                    break;
            }
        }

        protected void CodeChoosed(string code)
        {
            switch (_currentAction)
            {
                case CodeAction.Register:
                    RegisterNextStep(code);
                    break;
                case CodeAction.Remove:
                    // Removal deletes ACCESSCODE and ACCESSPASS but keeps ACCESSUSER.
                    if (MatchesCurrentCode(code))
                    {
                        AppSettings.Remove("ACCESSCODE");
                        AppSettings.Remove("ACCESSPASS");
                        AppSettings.Save();

                        if (CodeRemoved != null)
                            CodeRemoved(this, System.EventArgs.Empty);
                    }
                    else
                    {
                        this.Alert("Atenção", "Código inválido", null);
                        this.Clear();
                    }
                    break;
            }
        }

        private void RegisterNextStep(string code)
        {
            switch (step)
            {
                case 0:
                    if (MatchesCurrentCode(code))
                    {
                        this.step = 1;
                        this.SetInfo("DIGITE SEU NOVO CÓDIGO");
                        this.Clear();
                    }
                    else
                    {
                        this.Alert("Atenção", "Código inválido", null);
                        this.Clear();
                    }
                    break;
                case 1:
                    this.step = 2;
                    choosedcode = code;
                    this.SetInfo(AppSettings.Contains("ACCESSCODE") ? "DIGITE SEU CÓDIGO NOVAMENTE" : "REPITA SEU CÓDIGO");
                    this.SetButtonTitle("SALVAR");
                    this.Clear();
                    break;
                case 2:
                    // Both entries must be equal strings. A mismatch goes back to step 1, not step
                    // 0, so the current code is not asked for again.
                    if (code == choosedcode)
                    {
                        this.SaveCode(code);
                        // CodeCreated is raised from the alert's callback, not right after saving.
                        this.Alert("Obrigada", "Código cadastrado com sucesso", () =>
                        {
                            if (CodeCreated != null)
                                CodeCreated(this, System.EventArgs.Empty);
                        });
                    }
                    else
                    {
                        this.Alert("Atenção", "O código repetido não é o mesmo codigo escolhido. Repita o processo", null);
                        this.SetInfo(AppSettings.Contains("ACCESSCODE") ? "DIGITE SEU CÓDIGO" : "DIGITE SEU CÓDIGO DE ACESSO");
                        this.SetButtonTitle("CONTINUAR");
                        this.step = 1;
                        this.Clear();
                    }
                    break;
            }

        }

        private void SaveCode(string code)
        {
            // Stores the toMD5 result of the code rather than the code itself, and
            // MatchesCurrentCode compares against that same form. ACCESSPASS gets the EncryptAes
            // output of the user's password with the code, and ACCESSUSER gets the owner's email.
            // A single Save then writes all three.
            var md5 = CriptographyManager.Instance.toMD5(code);
            AppSettings.SetString("ACCESSCODE", md5);

            var encryped = CriptographyManager.Instance.EncryptAes(AccountAPI.Instance.LoggedUser.Password, code);
            AppSettings.SetString("ACCESSPASS", encryped);

            AppSettings.SetString("ACCESSUSER", AccountAPI.Instance.LoggedUser.Email);

            AppSettings.Save();
        }
        private bool MatchesCurrentCode(string code)
        {
            var rightcode = AppSettings.GetString("ACCESSCODE");
            // With no stored code, every entry is rejected, both at registration step 0 and on
            // removal.
            if (string.IsNullOrWhiteSpace(rightcode)) return false;

            return rightcode == CriptographyManager.Instance.toMD5(code);
        }
    }
}
