// The start: plays the phone host's part, opening the list page on a service and calling the
// MicroTribe service, through the real classes.
#region Using Directives
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Threading;
using System.Windows;
using com.zalrenex.hub.proto;
using ProtoBuf;
#endregion

namespace MicroTribe.Example
{
    public class Program
    {
        public static int Main(string[] args)
        {
            // A missing first argument falls to the usage text, but a known command given too few
            // arguments throws IndexOutOfRangeException instead of printing usage.
            switch (args.Length > 0 ? args[0] : string.Empty)
            {
                case "show":
                    // Enum.Parse is told to ignore case, so "sina" gives FromType.TypeFrom.SINA
                    // and "tt" gives TT; any other name throws ArgumentException.
                    Show(Enum.Parse<FromType.TypeFrom>(args[1], true), args[2]);
                    return 0;
                case "forgot":
                    Send<UserForgotPasswordResponse>("/forgotPassword", new UserForgotPasswordRequest { email = args[1] });
                    return 0;
                case "link":
                    // userId must parse as a long, so a non-number throws FormatException before
                    // anything is sent.
                    Send<SinaBandingResponse>("/sinaBanding", new SinaBandingRequest
                    {
                        token = args[1], userId = long.Parse(args[2]), userName = args[3], oauthToken = args[4], tokenSecret = args[5]
                    });
                    return 0;
                case "unlink":
                    Send<SinaUnBandingResponse>("/sinaUnBanding", new SinaUnBandingRequest { token = args[1] });
                    return 0;
                default:
                    Console.Error.WriteLine("usage: show <sina|tt> <posts.json> | forgot <email>"
                        + " | link <token> <userId> <userName> <oauthToken> <tokenSecret> | unlink <token>");
                    // Exit code 2 marks a usage error; the commands return 0 even when Send
                    // printed "request failed".
                    return 2;
            }
        }

        /// <summary>
        /// Opens the list page on the service and prints what it shows of each post, then the picture list.
        /// </summary>
        private static void Show(FromType.TypeFrom resourceType, string postsFile)
        {
            // Set before any ItemObject is built: in ItemObjectTests the same author gives
            // AuthorImageTag from locName under TT and from sinaId under SINA, so the type must
            // already be in place.
            ItemListPivotPage.ResourceType = resourceType;
            List<ImageItemObject> images = new List<ImageItemObject>();
            foreach (WeiboContent post in JsonSerializer.Deserialize<List<WeiboContent>>(File.ReadAllText(postsFile)))
            {
                ItemObject shown = new ItemObject(post);
                Console.WriteLine(shown.item.name + " [" + shown.AuthorImageTag + "] " + shown.PublishTimeText);
                // Parts that ItemObject collapsed print nothing; retweet lines are marked with ">
                // ".
                Print(shown.ContentVisibility, shown.content);
                Print(shown.Img2Visibility, shown.img2);
                Print(shown.RetweetedContentVisibility, "> " + shown.retweetedcontent);
                Print(shown.Img4Visibility, "> " + shown.img4);
                Console.WriteLine("  " + shown.source);
                // Only posts whose own picture stays visible join the picture list, so a post
                // whose img2 came back empty adds no entry.
                if (shown.Img2Visibility == Visibility.Visible)
                {
                    images.Add(new ImageItemObject(shown.item.name, shown.weibocontentId) { ItemContent = shown.content, ImageSource = shown.img2 });
                }
            }
            foreach (ImageItemObject image in images)
            {
                Console.WriteLine(string.Join(" | ", image.ItemName, image.WeibocontentId, image.ItemContent, image.ImageSource));
            }
        }

        private static void Print(Visibility visibility, string text)
        {
            if (visibility == Visibility.Visible)
            {
                Console.WriteLine("  " + text);
            }
        }

        /// <summary>
        /// Posts the request to the path and prints the name of the response contract, or that it failed.
        /// </summary>
        private static void Send<TResponse>(string path, object request)
        {
            // Stays null when the event hands on null, which WebRequestExtensionTests shows for a
            // non-200 reply.
            byte[] reply = null;
            using (ManualResetEvent completed = new ManualResetEvent(false))
            {
                WebRequestExtension webRequest = new WebRequestExtension(path);
                // The handler is attached before the request starts so an early completion can't
                // be missed; its sender carries the reply bytes already decoded from the service's
                // Base64 body.
                webRequest.RequestCompletedEvent += (sender, e) => { reply = (byte[])sender; completed.Set(); };
                webRequest.GetRequestStream(request);
                // Blocks until the handler calls Set; the using disposes the event only after this
                // wait returns.
                completed.WaitOne();
            }
            // Only the contract's type name is printed, for example SinaBandingResponse for link;
            // none of the reply's fields are shown.
            Console.WriteLine(reply == null ? "request failed" : Serializer.Deserialize<TResponse>(new MemoryStream(reply)).GetType().Name);
        }
    }
}
