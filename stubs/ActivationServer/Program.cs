// STAND-IN for the activation web service, which is a licence server: it activates nothing and
// so always refuses. ActivateProduct and ActivateProductKeyFile get a SOAP fault naming what was
// refused and the machine ID that was sent; EmailEvaluationLicense_v2 answers NoEmail, since the
// stand-in holds no accounts. A GET answers 200, which is all IsConnected asks. It listens on
// 127.0.0.1 at the port of the service URL in src/App.config and prints one line a request.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace ActivationServer
{
    static class Program
    {
        const string ServiceNamespace = "http://www.atalasoft.com/services/";

        static void Main()
        {
            ClientSettingsSection settings = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/ProductActivationWizard.Properties.Settings");
            Uri url = new Uri(settings.Settings.Get("AtalasoftToolkitActivation_com_atalasoft_ProductActivation").Value.ValueXml.InnerText);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + url.Port + "/");
            listener.Start();
            Console.WriteLine("Activation service stand-in listening at " + url);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
                string outcome = "OK";
                string answer = context.Request.HttpMethod == "POST" ? Answer(action, context, out outcome) : outcome;
                Console.WriteLine("{0} {1} {2}: {3}", context.Request.HttpMethod, context.Request.Url.AbsolutePath, action, outcome);
                byte[] body = Encoding.UTF8.GetBytes(answer);
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        static string Answer(string action, HttpListenerContext context, out string outcome)
        {
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            string machine = Text(request, "MachineID");
            context.Response.ContentType = "text/xml; charset=utf-8";
            if (action == ServiceNamespace + "EmailEvaluationLicense_v2")
            {
                outcome = "NoEmail";
                return Envelope("<EmailEvaluationLicense_v2Response xmlns=\"" + ServiceNamespace + "\"><EmailEvaluationLicense_v2Result>NoEmail</EmailEvaluationLicense_v2Result></EmailEvaluationLicense_v2Response>");
            }
            if (action == ServiceNamespace + "ActivateProduct")
                outcome = "Serial number " + Text(request, "SerialNumber") + " is not accepted for machine " + machine + ".";
            else if (action == ServiceNamespace + "ActivateProductKeyFile")
                outcome = "Activation file \"" + new StringReader(Text(request, "keyFile")).ReadLine() + "\" is not accepted for machine " + machine + ".";
            else
                outcome = "Unknown operation " + action + ".";
            context.Response.StatusCode = 500;
            return Envelope("<soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + SecurityElement.Escape(outcome) + "</faultstring></soap:Fault>");
        }

        static string Text(XmlDocument request, string localName)
        {
            XmlNodeList nodes = request.GetElementsByTagName(localName, ServiceNamespace);
            return nodes.Count > 0 ? nodes[0].InnerText : "";
        }

        static string Envelope(string body)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + body + "</soap:Body></soap:Envelope>";
        }
    }
}
