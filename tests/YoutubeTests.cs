/*
 * Deserializes hand-written YouTube Data API responses with the web JSON defaults and checks that
 * every mapped field is read. The search sample covers the id object, the page token and all three
 * thumbnail sizes. Its second item sends only the default thumbnail, which shows that an absent
 * size stays null. The video-details sample covers the plain string id and contentDetails.
 */
using System.Text.Json;
using OpenAudio.Core.Data.Youtube;

namespace Tests;

public class YoutubeTests
{
    [Fact]
    public void SearchResponseReadsEveryField()
    {
        // The web defaults match the camelCase names case-insensitively, so the JSON key "default"
        // fills the Default property.
        var result = JsonSerializer.Deserialize<YouTubeSearchResult>("""
            {"nextPageToken":"CAIQAA","items":[
              {"id":{"videoId":"vid1"},"snippet":{"title":"First","description":"One","channelTitle":"Books",
                "thumbnails":{"default":{"url":"d.jpg","width":120,"height":90},"medium":{"url":"m.jpg","width":320,"height":180},
                  "high":{"url":"h.jpg","width":480,"height":360}}}},
              {"id":{"videoId":"vid2"},"snippet":{"title":"Second","description":"Two","channelTitle":"Stories",
                "thumbnails":{"default":{"url":"d2.jpg","width":120,"height":90}}}}]}
            """, JsonSerializerOptions.Web)!;

        // The page token is kept as the opaque string it was sent as.
        Assert.Equal("CAIQAA", result.NextPageToken);
        Assert.Equal(["vid1", "vid2"], result.Items.Select(item => item.Id.VideoId));
        var first = result.Items[0].Snippet;
        Assert.Equal(("First", "One", "Books"), (first.Title, first.Description, first.ChannelTitle));
        Assert.Equal(("d.jpg", 120, 90), (first.Thumbnails.Default.Url, first.Thumbnails.Default.Width, first.Thumbnails.Default.Height));
        Assert.Equal(("m.jpg", 320, 180), (first.Thumbnails.Medium.Url, first.Thumbnails.Medium.Width, first.Thumbnails.Medium.Height));
        Assert.Equal(("h.jpg", 480, 360), (first.Thumbnails.High.Url, first.Thumbnails.High.Width, first.Thumbnails.High.Height));
        var second = result.Items[1].Snippet;
        Assert.Equal(("Second", "Two", "Stories", "d2.jpg"), (second.Title, second.Description, second.ChannelTitle, second.Thumbnails.Default.Url));
        // Only the default size was sent for the second item, so High stays null rather than being
        // an empty object.
        Assert.Null(second.Thumbnails.High);
    }

    [Fact]
    public void VideoDetailsResponseReadsEveryField()
    {
        // Here the id is a plain string, while in a search item it is an object holding videoId.
        var response = JsonSerializer.Deserialize<YouTubeVideoDetailsResponse>("""
            {"items":[{"id":"vid1","contentDetails":{"duration":"PT1H2M3S"},
              "snippet":{"title":"First","description":"One","channelTitle":"Books","thumbnails":{"high":{"url":"h.jpg","width":480,"height":360}}}}]}
            """, JsonSerializerOptions.Web)!;

        // Assert.Single fails unless there is exactly one item, and returns that item.
        var video = Assert.Single(response.Items);
        // Duration is compared as raw ISO 8601 text, so the model keeps it as a string instead of
        // parsing it.
        Assert.Equal(("vid1", "PT1H2M3S"), (video.Id, video.ContentDetails.Duration));
        Assert.Equal(("First", "One", "Books", "h.jpg"), (video.Snippet.Title, video.Snippet.Description, video.Snippet.ChannelTitle, video.Snippet.Thumbnails.High.Url));
    }
}
