// Stand-in for the MicroTribe service, which can't be had here: a plain account service that
// answers what WebRequestExtension posts, keeping its links in memory. It is not the product.
#region Using Directives
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using com.zalrenex.hub.proto;
using ProtoBuf;
#endregion

namespace MicroTribe.Service
{
    public class Program
    {
        /// <summary>
        /// The account linked to each token.
        /// </summary>
        private static readonly Dictionary<string, string> userNames = new Dictionary<string, string>();

        public static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + (args.Length > 0 ? args[0] : "8080") + "/microTribe/");
            listener.Start();
            Console.WriteLine("MicroTribe stand-in service at " + string.Join(" ", listener.Prefixes));
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                int status = 200;
                object reply;
                try
                {
                    reply = Answer(context.Request, ref status);
                }
                catch (Exception e) when (e is FormatException || e is ProtoException)
                {
                    reply = null;
                    status = 400;
                }
                context.Response.StatusCode = status;
                if (reply != null)
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        Serializer.Serialize(ms, reply);
                        byte[] body = Encoding.ASCII.GetBytes(Convert.ToBase64String(ms.ToArray()));
                        context.Response.OutputStream.Write(body, 0, body.Length);
                    }
                }
                context.Response.Close();
                Console.WriteLine(context.Request.Url.AbsolutePath + " " + status);
            }
        }

        /// <summary>
        /// The protobuf bytes of the form body "request=&lt;Base64&gt;".
        /// </summary>
        private static MemoryStream ReadRequest(HttpListenerRequest request)
        {
            // Only %xx is unescaped: '+' stays a Base64 character.
            string form = Uri.UnescapeDataString(new StreamReader(request.InputStream).ReadToEnd());
            if (!form.StartsWith("request="))
            {
                throw new FormatException("no request field");
            }
            return new MemoryStream(Convert.FromBase64String(form.Substring("request=".Length)));
        }

        /// <summary>
        /// The response contract for the request on its path, or null with an error status.
        /// </summary>
        private static object Answer(HttpListenerRequest request, ref int status)
        {
            switch (request.Url.AbsolutePath)
            {
                case "/microTribe/forgotPassword":
                    if (Serializer.Deserialize<UserForgotPasswordRequest>(ReadRequest(request)).email == string.Empty)
                    {
                        status = 400;
                        return null;
                    }
                    return new UserForgotPasswordResponse { response = new Response() };
                case "/microTribe/sinaBanding":
                    SinaBandingRequest banding = Serializer.Deserialize<SinaBandingRequest>(ReadRequest(request));
                    if (string.IsNullOrEmpty(banding.token) || string.IsNullOrEmpty(banding.userName)
                        || string.IsNullOrEmpty(banding.oauthToken) || string.IsNullOrEmpty(banding.tokenSecret))
                    {
                        status = 400;
                        return null;
                    }
                    userNames[banding.token] = banding.userName;
                    return new SinaBandingResponse { response = new Response() };
                case "/microTribe/sinaUnBanding":
                    if (!userNames.Remove(Serializer.Deserialize<SinaUnBandingRequest>(ReadRequest(request)).token ?? string.Empty))
                    {
                        status = 404;
                        return null;
                    }
                    return new SinaUnBandingResponse { response = new Response() };
                default:
                    status = 404;
                    return null;
            }
        }
    }
}
