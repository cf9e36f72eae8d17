/*
 * A component class whose render tree is empty, so rendering it produces no output.
 */
using Microsoft.AspNetCore.Components;

namespace SkeletonFor
{
    public class _Imports : ComponentBase
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder)
        {
        }
    }
}
