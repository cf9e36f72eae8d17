/*
 * Starts the example app as a separate dotnet process on a free loopback port and drives it with
 * headless Chromium through Playwright. The test first waits until the page is served and both
 * swiper-container elements have initialized swipers. It then compares the slide titles and
 * authors with example/home-sections.json and reads swiper's parsed params in the page. Last, it
 * clicks the two buttons and waits for each swiper to switch to three slides per view. Whatever
 * the outcome, the finally block kills the process and its children.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using Microsoft.Playwright;
using OpenAudio.Core.Data.Api.Dtos;

namespace Tests;

public class ExampleBrowserTests
{
    /// <summary>
    /// Each constant is a JavaScript expression for the swiper instance on the first or second
    /// swiper-container. The ?. makes it undefined rather than throwing while that element is not
    /// there yet.
    /// </summary>
    private const string BooksSwiper = "document.querySelectorAll('swiper-container')[0]?.swiper";
    private const string ShortBooksSwiper = "document.querySelectorAll('swiper-container')[1]?.swiper";

    [Fact]
    public async Task TheExampleRunsBothSwipersAndItsButtonsShowThreeSlides()
    {
        // Walks up from the output folder to the folder holding Libraries.slnx. If no such folder
        // exists, Parent becomes null at the root and the loop throws.
        var root = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(root.FullName, "Libraries.slnx"))) root = root.Parent!;
        // The tests' own output folder is bin/<configuration>/net10.0/.
        var configuration = new DirectoryInfo(AppContext.BaseDirectory).Parent!.Name;
        // The port comes from a listener that is already closed again, so the example can bind it
        // itself.
        var url = $"http://127.0.0.1:{FreeLoopbackPort()}/";
        // With --no-build, the example must already be built in the same configuration as the
        // tests; the arguments after -- go to the app.
        using var example = Process.Start(new ProcessStartInfo("dotnet", $"run --no-build -c {configuration} --project example -- --urls {url}")
        {
            WorkingDirectory = root.FullName,
            RedirectStandardOutput = true,
        })!;
        // Reads the redirected output in the background so that the child never stalls writing to
        // a full pipe.
        example.BeginOutputReadLine();
        try
        {
            using var playwright = await Playwright.CreateAsync();
            await using var browser = await playwright.Chromium.LaunchAsync(new()
            {
                ExecutablePath = "/usr/bin/chromium",
                Args = ["--no-sandbox", "--disable-gpu", "--disable-background-networking", "--disable-component-update", "--disable-sync"],
            });
            var page = await browser.NewPageAsync();
            // Retries, because the server may not be listening yet when the process has just
            // started.
            await OpenWhenServedAsync(page, url);
            // Params are read only after both swipers report initialized, since before that the
            // instance or its params may be missing.
            await page.WaitForFunctionAsync($"() => {BooksSwiper}?.initialized && {ShortBooksSwiper}?.initialized");

            var sections = JsonSerializer.Deserialize<HomeSectionsDto>(
                File.ReadAllText(Path.Combine(root.FullName, "example", "home-sections.json")), JsonSerializerOptions.Web)!;
            var swipers = page.Locator("swiper-container");
            Assert.Equal(sections.Books.Select(book => book.Title), await swipers.Nth(0).Locator("swiper-slide h3").AllTextContentsAsync());
            Assert.Equal(sections.Books.Select(book => book.Author), await swipers.Nth(0).Locator("swiper-slide p").AllTextContentsAsync());
            Assert.Equal(sections.ShortBooks.Select(book => book.Title), await swipers.Nth(1).Locator("swiper-slide h3").AllTextContentsAsync());

            // JavaScript numbers come back as double, which is why 1 is compared as a double.
            Assert.Equal(1, await page.EvaluateAsync<double>($"{BooksSwiper}.params.slidesPerView"));
            Assert.True(await page.EvaluateAsync<bool>($"{BooksSwiper}.params.pagination.clickable"));
            Assert.Equal(2, await page.EvaluateAsync<double>($"{ShortBooksSwiper}.params.slidesPerView"));

            // The new value shows up asynchronously after the click, so the test polls for it with
            // a 10 second limit instead of reading it once.
            await page.ClickAsync("#books-three");
            await page.WaitForFunctionAsync($"() => {BooksSwiper}.params.slidesPerView === 3", null, new() { Timeout = 10000 });
            await page.ClickAsync("#short-books-three");
            await page.WaitForFunctionAsync($"() => {ShortBooksSwiper}.params.slidesPerView === 3", null, new() { Timeout = 10000 });
        }
        finally
        {
            // dotnet run starts the app as a child process, so killing only the dotnet process
            // could leave the server running.
            example.Kill(entireProcessTree: true);
        }
    }

    private static int FreeLoopbackPort()
    {
        // Port 0 lets the operating system pick a free port, which is read from the bound
        // endpoint.
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    private static async Task OpenWhenServedAsync(IPage page, string url)
    {
        // Tries up to 60 times, 500 ms apart, so about 30 seconds in all. On the 60th failure the
        // when filter is false and the PlaywrightException propagates.
        for (var attempt = 1; ; attempt++)
        {
            try
            {
                await page.GotoAsync(url);
                return;
            }
            catch (PlaywrightException) when (attempt < 60)
            {
                await Task.Delay(500);
            }
        }
    }
}
