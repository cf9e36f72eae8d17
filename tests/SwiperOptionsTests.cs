/*
 * Checks how SwiperOptions maps to JSON. Serializing a value with every member set must yield
 * swiper's camelCase parameter names, and reading that JSON back must reproduce it exactly. After
 * reading, each member exposes its value through the accessor for its form, such as BoolValue,
 * StringValue, DoubleValue, ObjectValue, AnyValue or StringDictValue. Tokens of a kind a member
 * does not accept must raise JsonException.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Blazor.Swiper.Models;

namespace Tests;

public class SwiperOptionsTests
{
    // Blazor's interop writes camelCase, as the web defaults do; its nulls are dropped in the
    // browser, and here, so that the expected JSON stays short.
    private static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web)
    {
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    };

    /// <summary>
    /// One string serves as both the expected output and the input of the round trip, so property
    /// order and number formatting must match exactly. The int breakpoint key 640, for example, is
    /// written as the JSON key "640".
    /// </summary>
    private const string EveryMemberJson = """
        {"autoplay":{"delay":2500},"breakpoints":{"640":{"slidesPerView":2}},"cssMode":true,"edgeSwipeDetection":"prevent","freeMode":{"enabled":true,"sticky":false},"navigation":{"nextEl":".next","prevEl":".prev"},"pagination":{"el":".pagination","clickable":true,"type":"bullets"},"parallax":{"enabled":true},"scrollbar":{"el":".scrollbar","draggable":true,"dragSize":40},"slidesPerView":"auto","swipeHandler":"document"}
        """;

    [Fact]
    public void EveryMemberSerializesUnderSwipersParameterNames()
    {
        // Dictionaries, bools, strings, numbers and option objects are assigned directly, so each
        // option type must accept its forms by assignment.
        var options = new SwiperOptions
        {
            Autoplay = new Dictionary<string, object> { ["delay"] = 2500 },
            Breakpoints = new Dictionary<int, SwiperOptions> { [640] = new() { SlidesPerView = 2 } },
            CssMode = true,
            EdgeSwipeDetection = "prevent",
            FreeMode = new FreeModeOptions { Enabled = true, Sticky = false },
            Navigation = new NavigationOptions { NextEl = ".next", PrevEl = ".prev" },
            Pagination = new PaginationOptions { El = ".pagination", Clickable = true, Type = "bullets" },
            Parallax = new ParallaxOptions { Enabled = true },
            Scrollbar = new ScrollbarOptions { El = ".scrollbar", Draggable = true, DragSize = 40 },
            SlidesPerView = "auto",
            SwipeHandler = "document",
        };

        Assert.Equal(EveryMemberJson, JsonSerializer.Serialize(options, Web));
    }

    [Fact]
    public void EachFormReadsBackIntoItsValue()
    {
        // Reading and then writing again must give back the identical text, which proves that no
        // form is lost or changed in the round trip.
        var objects = JsonSerializer.Deserialize<SwiperOptions>(EveryMemberJson, Web)!;
        Assert.Equal(EveryMemberJson, JsonSerializer.Serialize(objects, Web));
        // Autoplay's dictionary values are declared as object, so on reading they arrive as
        // JsonElement and must be unpacked.
        Assert.Equal(2500, ((JsonElement)objects.Autoplay!.AnyValue!["delay"]).GetInt32());
        // The breakpoint written from int key 640 comes back in StringDictValue under the string
        // key "640".
        Assert.Equal(2, objects.Breakpoints!.StringDictValue!["640"].SlidesPerView!.DoubleValue);
        Assert.Equal(".next", objects.Navigation!.ObjectValue!.NextEl);
        Assert.Equal(40, objects.Scrollbar!.ObjectValue!.DragSize!.DoubleValue);
        Assert.Equal("auto", objects.SlidesPerView!.StringValue);

        // Covers the forms the first document lacks: booleans, the string "scroll" for cssMode,
        // "auto" for dragSize and the fractional 2.5 for slidesPerView.
        var others = JsonSerializer.Deserialize<SwiperOptions>("""
            {"autoplay":false,"cssMode":"scroll","edgeSwipeDetection":true,"freeMode":true,"navigation":false,"pagination":true,"parallax":false,"scrollbar":{"dragSize":"auto"},"slidesPerView":2.5,"swipeHandler":"window"}
            """, Web)!;
        Assert.False(others.Autoplay!.BoolValue);
        Assert.Equal("scroll", others.CssMode!.StringValue);
        Assert.True(others.EdgeSwipeDetection!.BoolValue);
        Assert.True(others.FreeMode!.BoolValue);
        Assert.False(others.Navigation!.BoolValue);
        Assert.True(others.Pagination!.BoolValue);
        Assert.False(others.Parallax!.BoolValue);
        Assert.Equal("auto", others.Scrollbar!.ObjectValue!.DragSize!.StringValue);
        Assert.Equal(2.5, others.SlidesPerView!.DoubleValue);
        Assert.Equal("window", others.SwipeHandler!.StringValue);
    }

    /// <summary>
    /// Each case gives a member a token kind that none of its forms takes, such as a number for
    /// autoplay or an array for breakpoints.
    /// </summary>
    [Theory]
    [InlineData("""{"autoplay":3}""")]
    [InlineData("""{"breakpoints":[]}""")]
    [InlineData("""{"cssMode":""}""")]
    [InlineData("""{"edgeSwipeDetection":1}""")]
    [InlineData("""{"freeMode":""}""")]
    [InlineData("""{"navigation":1}""")]
    [InlineData("""{"pagination":"bullets"}""")]
    [InlineData("""{"parallax":1}""")]
    [InlineData("""{"scrollbar":{"dragSize":true}}""")]
    [InlineData("""{"slidesPerView":""}""")]
    [InlineData("""{"swipeHandler":""}""")]
    public void RefusedTokensThrow(string json)
    {
        // Assert.Throws needs exactly JsonException here, so a different exception type from a
        // converter would fail the test.
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<SwiperOptions>(json, Web));
    }
}
