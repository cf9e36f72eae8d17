/*
 * Renders the Skeleton component to static HTML with HtmlRenderer and checks the markup in both
 * loading states. RenderAsync passes the same parameter set each time, and only IsLoading varies
 * between the two tests.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using SkeletonFor.Components;

namespace Tests;

public class SkeletonTests
{
    private static async Task<string> RenderAsync(bool isLoading)
    {
        // The provider has no registrations, so this render uses no injected services.
        await using var services = new ServiceCollection().BuildServiceProvider();
        await using var renderer = new HtmlRenderer(services, NullLoggerFactory.Instance);
        var parameters = ParameterView.FromDictionary(new Dictionary<string, object?>
        {
            [nameof(Skeleton.IsLoading)] = isLoading,
            [nameof(Skeleton.Shape)] = ShapeType.Circle,
            [nameof(Skeleton.Animation)] = AnimationType.Wave,
            [nameof(Skeleton.Height)] = "40px",
            [nameof(Skeleton.Width)] = "50px",
            [nameof(Skeleton.AnimationDuration)] = "2s",
            [nameof(Skeleton.AdditionalStyles)] = "margin: 4px;",
            [nameof(Skeleton.ChildContent)] = (RenderFragment)(builder => builder.AddContent(0, "The loaded content")),
        });
        // HtmlRenderer must render on its own dispatcher, so both the render and the ToHtmlString
        // call run inside InvokeAsync.
        return await renderer.Dispatcher.InvokeAsync(async () =>
            (await renderer.RenderComponentAsync<Skeleton>(parameters)).ToHtmlString());
    }

    [Fact]
    public async Task LoadingShowsThePlaceholderInsteadOfTheContent()
    {
        var html = await RenderAsync(isLoading: true);

        // Shows how the parameters map: Circle becomes skeleton-circle, Wave becomes
        // animation-wave, height and width come first, the duration becomes the
        // --animation-duration custom property, and AdditionalStyles is appended last.
        Assert.Contains("""<div class="skeleton skeleton-circle animation-wave" style="height: 40px; width: 50px; --animation-duration: 2s; margin: 4px;">""", html);
        Assert.Contains("skeleton-content", html);
        // While loading, the content wrapper is rendered but the child content is not.
        Assert.DoesNotContain("The loaded content", html);
    }

    [Fact]
    public async Task LoadedShowsTheContentWithoutTheSkeletonClass()
    {
        var html = await RenderAsync(isLoading: false);

        Assert.Contains("The loaded content", html);
        // Matching the opening of a class attribute rules out any element whose class list starts
        // with skeleton.
        Assert.DoesNotContain("class=\"skeleton", html);
        Assert.DoesNotContain("skeleton-content", html);
    }
}
