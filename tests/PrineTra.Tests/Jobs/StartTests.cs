using Xunit;

namespace PrineTra.Tests.Jobs
{
    public class StartTests : DeviceTest
    {
        [Fact]
        public void The_app_starts_on_the_welcome_screen_with_login_and_sign_up()
        {
            var phone = StartPhone();

            var screen = phone.Screen();

            Assert.StartsWith("== WelcomeActivity", screen);
            Assert.Contains("Button #btLogin \"Entrar\"", screen);
            Assert.Contains("TextView #tvSignUp \"Não tem conta? Cadastre-se\"", screen);
        }
    }
}
