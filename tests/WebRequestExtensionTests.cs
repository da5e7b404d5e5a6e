/*
 * Runs WebRequestExtension against an HttpListener on a free loopback port. It checks that the
 * request goes out as the form body "request=" plus the Base64 of the contract's protobuf bytes,
 * that a 200 reply's Base64 body reaches RequestCompletedEvent as decoded bytes, and that a 500
 * reply reaches it as null. MICROTRIBE_PATH is set before any WebRequestExtension is made, and
 * "/forgotPassword" arrives under that base as /microTribe/forgotPassword.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using com.zalrenex.hub.proto;
using MicroTribe;
using ProtoBuf;
using Xunit;

public class WebRequestExtensionTests
{
    [Fact]
    public void PostsTheContractAndHandsOnTheReply()
    {
        // Binding to port 0 lets the system pick a free port; the probe stops at once so the
        // HttpListener can take that port.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Environment.SetEnvironmentVariable("MICROTRIBE_PATH", "http://127.0.0.1:" + port + "/microTribe");
        using (HttpListener service = new HttpListener())
        {
            service.Prefixes.Add("http://127.0.0.1:" + port + "/microTribe/");
            service.Start();
            UserForgotPasswordRequest request = new UserForgotPasswordRequest { email = "a@b" };
            MemoryStream sent = new MemoryStream();
            Serializer.Serialize(sent, request);

            string body;
            byte[] reply = Call(service, request, 200, out body);
            Assert.Equal("request=" + Convert.ToBase64String(sent.ToArray()), body);
            Assert.Equal(new byte[] { 1, 2, 250 }, reply);

            Assert.Null(Call(service, request, 500, out body));
        }
    }

    /// <summary>
    /// Sends the request to /forgotPassword, reads its body, answers it with the status and the
    /// Base64 of {1, 2, 250}, and returns what reached RequestCompletedEvent.
    /// </summary>
    private static byte[] Call(HttpListener service, object request, int status, out string body)
    {
        // Starts as { 0 } rather than null, so a null result proves the event really handed on
        // null.
        byte[] reply = { 0 };
        ManualResetEvent completed = new ManualResetEvent(false);
        WebRequestExtension webRequest = new WebRequestExtension("/forgotPassword");
        webRequest.RequestCompletedEvent += (sender, e) => { reply = (byte[])sender; completed.Set(); };
        webRequest.GetRequestStream(request);

        Task<HttpListenerContext> arrived = service.GetContextAsync();
        Assert.True(arrived.Wait(TimeSpan.FromSeconds(10)));
        HttpListenerContext context = arrived.Result;
        Assert.Equal("/microTribe/forgotPassword", context.Request.Url.AbsolutePath);
        body = new StreamReader(context.Request.InputStream).ReadToEnd();
        context.Response.StatusCode = status;
        byte[] answer = System.Text.Encoding.ASCII.GetBytes(Convert.ToBase64String(new byte[] { 1, 2, 250 }));
        context.Response.OutputStream.Write(answer, 0, answer.Length);
        context.Response.Close();

        Assert.True(completed.WaitOne(TimeSpan.FromSeconds(10)));
        return reply;
    }
}
