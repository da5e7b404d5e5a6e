/*
 * Sends one protobuf-encoded request as a POST form and hands the reply bytes to subscribers
 * through RequestCompletedEvent. The constructor fixes the URL, GetRequestStream stores the
 * payload and starts the asynchronous chain, RequestReady serializes and writes the body, and
 * GetResponseCallback reads the reply. RequestObject is the state shared between the first two
 * steps. The event's sender carries the result: the response bytes on success, or null when a
 * WebException occurs at either stage.
 */
#region Using Directives
using System;
using System.Linq;
using System.IO;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using ProtoBuf;
#endregion

namespace MicroTribe
{
    public class WebRequestExtension
    {
        #region Constants

        /// <summary>
        /// Every request path is appended to this base; MICROTRIBE_PATH points it elsewhere.
        /// </summary>
        private static readonly string microTribePath = Environment.GetEnvironmentVariable("MICROTRIBE_PATH") ?? "http://203.0.113.10:8080/microTribe";// 测试环境

        #endregion



        #region fields

        private string requestPath;

        private object RequestObject;

        #endregion

        #region Events

        public event EventHandler RequestCompletedEvent;

        #endregion

        #region Constructors

        public WebRequestExtension(string path)
        {
            // No separator is inserted, so a path of "/x" yields the base followed directly by
            // "/x".
            requestPath = string.Format("{0}{1}", WebRequestExtension.microTribePath, path);

        }

        #endregion

        #region public  void GetRequestStream(object requestObject)

        public void GetRequestStream(object requestObject)
        {
            // Kept until RequestReady serializes it; a second call on the same instance before
            // then replaces the payload that gets sent.
            RequestObject = requestObject;

            //构造request请求
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(requestPath);
            request.ContentType = "application/x-www-form-urlencoded";
            request.Method = "POST";

            request.BeginGetRequestStream(new AsyncCallback(RequestReady), request);
        }

        #endregion

        #region private void RequestReady(IAsyncResult asyncResult)

        private void RequestReady(IAsyncResult asyncResult)
        {
            HttpWebRequest request = (HttpWebRequest)asyncResult.AsyncState;
            //得到请求的Stream

            Stream requestStream;
            try
            {
                requestStream = request.EndGetRequestStream(asyncResult);
            }
            catch (WebException)
            {
                //处理异常
                if (RequestCompletedEvent != null)
                {
                    RequestCompletedEvent(null, EventArgs.Empty);
                }
                return;
            }

            //有参数请求
            byte[] requestPostBytes;
            using (MemoryStream ms = new MemoryStream())
            {
                // protobuf-net writes the payload's contract members into memory; those bytes are
                // then Base64-encoded and sent as the single form field named request.
                Serializer.Serialize(ms, RequestObject);
                requestPostBytes = ms.ToArray();
            }
            string requestForm = "request=" + Convert.ToBase64String(requestPostBytes);

            string requestPostData = Uri.EscapeUriString(requestForm);

            byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(requestPostData);

            requestStream.Write(byteArray, 0, byteArray.Length);

            // End the stream request operation
            requestStream.Close();


            // The response is requested only after the body has been written and its stream
            // closed.
            request.BeginGetResponse(new AsyncCallback(GetResponseCallback), request);
        }

        #endregion

        #region private void GetResponseCallback(IAsyncResult asynchronousResult)

        private void GetResponseCallback(IAsyncResult asynchronousResult)
        {
            HttpWebRequest request = (HttpWebRequest)asynchronousResult.AsyncState;
            byte[] responseBuffer;
            try
            {
                HttpWebResponse response = (HttpWebResponse)request.EndGetResponse(asynchronousResult);

                // Read the response content
                Stream responseStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(responseStream);
                string responseBase64String = reader.ReadToEnd();

                // The reply body is taken as Base64 text; the decoded bytes, not a deserialized
                // object, are passed on, so handlers deserialize them themselves.
                responseBuffer = Convert.FromBase64String(responseBase64String);

                
                responseStream.Close();
                reader.Close();
                response.Close();

            }
            catch (WebException)
            {
                //处理异常
                responseBuffer = null;
            }


            if (RequestCompletedEvent!= null)
            {
                // Raised from inside the asynchronous callback rather than on the caller's thread;
                // the sender is the byte array, or null after a WebException.
                RequestCompletedEvent(responseBuffer, EventArgs.Empty);
            }
        }

        #endregion

    }
}
