using System;
using System.Configuration;
using System.Threading;
using System.Windows.Forms;
using ProductActivationWizard.com.atalasoft;
using ProductActivationWizard.Properties;
using Xunit;

namespace ProductRegistration.Tests
{
    /// <summary>
    /// Runs against the activation service stand-in (stubs/ActivationServer), which the README's
    /// test command starts at the URL in App.config.
    /// </summary>
    public class ServiceTests
    {
        private const string Url = "AtalasoftToolkitActivation_com_atalasoft_ProductActivation";
        private ProductActivateClient _client = new ProductActivateClient();
        private ProductActivation _service = new ProductActivation();

        static ServiceTests()
        {
            // Mono reads application settings from the entry assembly's config, and a test domain
            // has no entry assembly; so the URL is taken from the tests' copy of App.config.
            ClientSettingsSection section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/" + typeof(Settings).FullName);
            Settings.Default[Url] = section.Settings.Get(Url).Value.ValueXml.InnerText;
        }

        /// <summary>
        /// The Completed event comes through the thread's message loop, as in Form1, so the loop
        /// is run until it arrives.
        /// </summary>
        private static T WaitFor<T>(Action<Action<T>> start) where T : class
        {
            T result = null;
            start(e => result = e);
            for (DateTime until = DateTime.Now.AddSeconds(20); result == null && DateTime.Now < until; Thread.Sleep(10))
                Application.DoEvents();
            Assert.NotNull(result);
            return result;
        }

        [Fact]
        public void SerialIsRefusedNamingTheSerial()
        {
            ActivateProductCompletedEventArgs result = WaitFor<ActivateProductCompletedEventArgs>(completed =>
            {
                _service.ActivateProductCompleted += (sender, e) => completed(e);
                _service.ActivateProductAsync(_client.GetRegInfo("SN-TEST-42", false));
            });
            Assert.Contains("SN-TEST-42", result.Error.Message);
            Assert.Contains(ProductActivateClient.GetMacAddress(), result.Error.Message);
        }

        [Fact]
        public void ActivationFileIsRefused()
        {
            ActivateProductKeyFileCompletedEventArgs result = WaitFor<ActivateProductKeyFileCompletedEventArgs>(completed =>
            {
                _service.ActivateProductKeyFileCompleted += (sender, e) => completed(e);
                _service.ActivateProductKeyFileAsync("KEYFILE-TEST\nsecond line", _client.GetRegInfo(null, false));
            });
            Assert.Contains("KEYFILE-TEST", result.Error.Message);
        }

        [Fact]
        public void EvaluationRequestFindsNoAccount()
        {
            EmailEvaluationLicense_v2CompletedEventArgs result = WaitFor<EmailEvaluationLicense_v2CompletedEventArgs>(completed =>
            {
                _service.EmailEvaluationLicense_v2Completed += (sender, e) => completed(e);
                _service.EmailEvaluationLicense_v2Async("someone@example.com", "secret", "Atalasoft.dotImage", "", "DocumentImaging", _client.GetRegInfo(null, false));
            });
            Assert.Null(result.Error);
            Assert.Equal(LoginResult.NoEmail, result.Result);
        }

        [Fact]
        public void ConnectionIsCheckedAtTheServiceUrl()
        {
            Assert.True(_client.IsConnected());
            string url = (string)Settings.Default[Url];
            Settings.Default[Url] = "http://127.0.0.1:1/";
            try
            {
                Assert.False(_client.IsConnected());
            }
            finally
            {
                Settings.Default[Url] = url;
            }
            // The proxy page reports such an address instead of letting this through.
            Assert.Throws<UriFormatException>(() => _client.SetProxy("no address", "user", "password"));
        }
    }
}
