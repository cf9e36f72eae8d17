/*
 * Renders a swiper-container element and hands it to a JavaScript module for setup. The init
 * attribute is "true" only when no Options were given. After the first render, the module is
 * imported and initialize is called with the captured element and Options. UpdateParameterAsync
 * later sends single changes to the same module and element, so it depends on that first render
 * having finished.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Blazor.Swiper
{
    public class SwiperContainer : ComponentBase, IAsyncDisposable
    {
        /// <summary>
        /// Set once, in OnInitialized, so changing Options later does not change init or the flag
        /// passed to updateParameter.
        /// </summary>
        private bool _autoInitialize = false;
        private IJSObjectReference _module = null!;
        private ElementReference _element;
        /// <summary>
        /// bool.ToString gives "True"/"False", and this lowercases it to "true"/"false" for the
        /// attribute.
        /// </summary>
        protected string Init => _autoInitialize.ToString().ToLower();

        [Inject]
        private IJSRuntime JSRuntime { get; set; } = null!;

        [Parameter]
        public Models.SwiperOptions? Options { get; set; }

        [Parameter]
        public RenderFragment? ChildContent { get; set; }

        /// <summary>
        /// Attributes that match no parameter land here and are copied onto the element.
        /// </summary>
        [Parameter(CaptureUnmatchedValues = true)]
        public Dictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "swiper-container");
            builder.AddMultipleAttributes(1, AdditionalProperties);
            builder.AddAttribute(2, "init", Init);
            // The reference is filled in only after rendering, which is why all JS calls wait for
            // OnAfterRenderAsync.
            builder.AddElementReferenceCapture(3, value => _element = value);
            builder.AddContent(4, ChildContent);
            builder.CloseElement();
        }

        protected override void OnInitialized()
        {
            // no options means we have to do it with JS
            _autoInitialize = Options == null;
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                _module = await JSRuntime.InvokeAsync<IJSObjectReference>("import", "./_content/Blazor.Swiper/swiper-container.js");
                // Options may be null here and is passed as it is; the module then relies on the
                // element's own init attribute.
                await _module.InvokeVoidAsync("initialize", _element, Options);
            }
        }

        public async Task UpdateParameterAsync(string param, object value)
        {
            // Only valid after the first render has assigned _module. The _autoInitialize flag
            // tells the module which setup path the element took.
            await _module.InvokeVoidAsync("updateParameter", _element, param, value, _autoInitialize);
        }

        public async ValueTask DisposeAsync()
        {
            // _module is still null if the component is disposed before the first render
            // completes.
            if (_module != null)
            {
                try
                {
                    await _module.DisposeAsync();
                }
                catch (JSDisconnectedException)
                {
                    // The circuit is gone, and the module with it.
                }
            }
        }
    }
}
