// Stand-in for the program's web services: one small HTTP server (HttpListener) that answers the
// SOAP 1.1 calls of the proxies. The program reaches it through http_proxy=http://127.0.0.1:PORT,
// so every host the code names comes here; the service is picked by the path (HKRecord.asmx ...)
// and the method by SOAPAction. Usage: mono WebServices.exe PORT [DATADIR]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace WebServices
{
    public class Program
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ServiceNs = "http://tempuri.org/";

        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string data = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            Directory.CreateDirectory(data);

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + port + "/");
            listener.Start();
            Console.WriteLine("WebServices stand-in listening on port " + port + ", data in " + data);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(data, context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
            }
        }

        private static void Answer(string data, HttpListenerContext context)
        {
            string service = Path.GetFileNameWithoutExtension(context.Request.Url.AbsolutePath);
            string method = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
            method = method.Substring(method.LastIndexOf('/') + 1);
            int status = 200;
            string body;
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
                ns.AddNamespace("soap", SoapNs);
                XmlElement call = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
                if (method == "")
                    method = call.LocalName;
                List<object> values = new List<object>();
                foreach (XmlNode node in call.ChildNodes)
                {
                    if (node is XmlElement)
                        values.Add(Value((XmlElement)node));
                }
                Console.WriteLine(service + "." + method);
                object result = Call(data, service, method, values.ToArray());
                body = Response(method, result);
            }
            catch (Exception ex)
            {
                if (ex is System.Reflection.TargetInvocationException && ex.InnerException != null)
                    ex = ex.InnerException;
                status = 500;
                body = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + Escape(ex.Message) + "</faultstring><detail /></soap:Fault>";
            }
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNs
                + "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>"
                + body + "</soap:Body></soap:Envelope>");
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        // Runs the public method of the service's class (Services.cs) with the call's parameters in order.
        private static object Call(string data, string service, string method, object[] values)
        {
            Type type = typeof(Program).Assembly.GetType("WebServices." + service, true);
            System.Reflection.MethodInfo info = type.GetMethod(method, System.Reflection.BindingFlags.Public
                | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
            if (info == null)
                throw new ArgumentException("No method " + service + "." + method);
            return info.Invoke(Activator.CreateInstance(type, data), values);
        }

        // A parameter is a string, or a string array when it holds elements (<info><string>..</string></info>).
        private static object Value(XmlElement element)
        {
            if (element.GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance") == "true")
                return null;
            List<string> items = new List<string>();
            foreach (XmlNode node in element.ChildNodes)
            {
                if (node is XmlElement)
                    items.Add(node.InnerText);
            }
            if (items.Count > 0)
                return items.ToArray();
            return element.InnerText;
        }

        // The wrapped literal response: <MethodResponse><MethodResult>..</MethodResult></MethodResponse>;
        // a void method has no result element, and a null result is left out.
        private static string Response(string method, object result)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<" + method + "Response xmlns=\"" + ServiceNs + "\">");
            if (result is bool)
                sb.Append("<" + method + "Result>" + ((bool)result ? "true" : "false") + "</" + method + "Result>");
            else if (result is byte[])
                sb.Append("<" + method + "Result>" + Convert.ToBase64String((byte[])result) + "</" + method + "Result>");
            else if (result != null)
                sb.Append("<" + method + "Result>" + Escape(result.ToString()) + "</" + method + "Result>");
            sb.Append("</" + method + "Response>");
            return sb.ToString();
        }

        private static string Escape(string text)
        {
            return System.Security.SecurityElement.Escape(text);
        }
    }
}
