/*
 * Checks how ItemObject turns a WeiboContent into what the list page shows: the author's name and
 * tag, text with link and inline-image markup removed, image urls, the source, the publish time
 * text, and which blocks are visible. The Show helper sets the static
 * ItemListPivotPage.ResourceType before each build, since the author tag depends on it, and gives
 * every post the same author.
 */
using System;
using System.Windows;
using com.zalrenex.hub.proto;
using MicroTribe;
using Xunit;

public class ItemObjectTests
{
    private static ItemObject Show(FromType.TypeFrom resourceType, WeiboContent post)
    {
        ItemListPivotPage.ResourceType = resourceType;
        // The padded name checks trimming; locName and sinaId are the two values the resource type
        // picks between for the tag.
        post.item = new Item { icon = "i.png", name = "  甲 ", sinaId = 42, locName = "jia" };
        return new ItemObject(post);
    }

    [Fact]
    public void ShowsAPostAsTheListDoes()
    {
        ItemObject shown = Show(FromType.TypeFrom.TT, new WeiboContent
        {
            content = "看[img]1.jpg[/img]<a href=\"u1\">@甲</a>吧",
            img2 = "http://p/thumbnail/1.jpg",
            img4 = "http://p/thumbnail/2.png",
            source = "<a href=\"http://m\">手机</a>",
            weibocreateTime = DateTime.Now.AddSeconds(-10).ToString()
        });

        Assert.Equal("甲", shown.item.name);
        Assert.Equal("jia", shown.AuthorImageTag);
        Assert.Equal("看@甲吧", shown.content);
        // The thumbnail path segment comes back as bmiddle.
        Assert.Equal("http://p/bmiddle/1.jpg", shown.img2);
        // The source's anchor is stripped and its text prefixed with "来自".
        Assert.Equal("来自手机", shown.source);
        // The creation time is taken ten seconds before the object is built, so a clock tick in
        // between can add a second; both texts pass.
        Assert.Contains(shown.PublishTimeText, new[] { "10秒钟前", "11秒钟前" });
        Assert.Equal(Visibility.Visible, shown.ContentVisibility);
        Assert.Equal(Visibility.Visible, shown.Img2Visibility);
        // Only the retweeted image is there, and it keeps the retweet block open.
        Assert.Equal(Visibility.Visible, shown.RetweetedVisibility);
        Assert.Equal(Visibility.Collapsed, shown.RetweetedContentVisibility);
        Assert.Equal(Visibility.Visible, shown.Img4Visibility);

        // Under SINA, even a post with no content gives sinaId as text.
        Assert.Equal("42", Show(FromType.TypeFrom.SINA, new WeiboContent()).AuthorImageTag);

        // Two links or two inline images on one line keep the text between them.
        shown = Show(FromType.TypeFrom.TT, new WeiboContent
        {
            content = "看<a href=\"u1\">@甲</a>和<a href=\"u2\">@乙</a>吧",
            retweetedcontent = "A[img]1.jpg[/img]B[img]2.jpg[/img]C"
        });
        Assert.Equal("看@甲和@乙吧", shown.content);
        Assert.Equal("ABC", shown.retweetedcontent);
    }

    [Fact]
    public void HidesWhatTheListCannotShow()
    {
        // Both the upper-case .GIF name and the .j name come back empty, and with no text as well,
        // every block collapses.
        ItemObject shown = Show(FromType.TypeFrom.SINA, new WeiboContent { img2 = "a.GIF", img4 = "x.j" });

        Assert.Equal("", shown.img2);
        Assert.Equal("", shown.img4);
        Assert.Equal(Visibility.Collapsed, shown.ContentVisibility);
        Assert.Equal(Visibility.Collapsed, shown.Img2Visibility);
        Assert.Equal(Visibility.Collapsed, shown.RetweetedVisibility);
        Assert.Equal(Visibility.Collapsed, shown.RetweetedContentVisibility);
        Assert.Equal(Visibility.Collapsed, shown.Img4Visibility);

        // Retweet text alone opens the retweet block with its text, unlike a retweeted image
        // alone, which leaves the text collapsed.
        shown = Show(FromType.TypeFrom.SINA, new WeiboContent { retweetedcontent = "转发" });
        Assert.Equal(Visibility.Visible, shown.RetweetedVisibility);
        Assert.Equal(Visibility.Visible, shown.RetweetedContentVisibility);
    }

    [Fact]
    public void PublishTimeTextFollowsThePostsAge()
    {
        // The time goes in as DateTime.ToString() text, and timeLeft is the text expected when
        // that time cannot be used.
        Func<DateTime, string> age = time => Show(FromType.TypeFrom.SINA,
            new WeiboContent { weibocreateTime = time.ToString(), timeLeft = "早前" }).PublishTimeText;

        Assert.Equal("5分钟前", age(DateTime.Now.AddMinutes(-5)));
        // Skipped before 1:00, when midnight today is less than an hour old.
        if (DateTime.Now.Hour >= 1)
        {
            Assert.Equal("今天" + DateTime.Today.ToString("H:mm"), age(DateTime.Today));
        }
        DateTime yesterday = DateTime.Today.AddDays(-1);
        // Skipped on 1 January, when yesterday falls in the previous year and takes the form with
        // the year.
        if (yesterday.Year == DateTime.Today.Year)
        {
            Assert.Equal(yesterday.Month + "月" + yesterday.Day + "日", age(yesterday));
        }
        // A post from last year shows year, month and day, with no time of day.
        Assert.Equal((DateTime.Today.Year - 1) + "年3月7日", age(new DateTime(DateTime.Today.Year - 1, 3, 7, 9, 5, 0)));
        // A creation time that does not parse as a date, such as "昨天", falls back to timeLeft.
        Assert.Equal("早前", Show(FromType.TypeFrom.SINA, new WeiboContent { weibocreateTime = "昨天", timeLeft = "早前" }).PublishTimeText);
    }
}
