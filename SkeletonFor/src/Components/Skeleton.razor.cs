/*
 * Holds a loading-placeholder component's parameters and derives its CSS class string from them.
 * When IsLoading is set, the class joins a fixed base with the lowercased names of the chosen
 * ShapeType and AnimationType members; otherwise it is empty.
 */
using Microsoft.AspNetCore.Components;
using System.ComponentModel;

namespace SkeletonFor.Components // ** ต้องตรงกับ Namespace ที่ประกาศใน .razor **
{
    public partial class Skeleton // ** ต้องตรงกับชื่อคลาสใน .razor **
    {
        [Parameter]
        public bool IsLoading { get; set; }
        /// <summary>
        /// Nullable, so a caller may pass null, and the class then ends in a bare "skeleton-"
        /// suffix.
        /// </summary>
        [Parameter]
        public ShapeType? Shape { get; set; } = ShapeType.Rectangle;

        [Parameter]
        public string Height { get; set; } = "16px";

        [Parameter]
        public string Width { get; set; } = "100%";

        [Parameter]
        public AnimationType? Animation { get; set; } = AnimationType.Pulse;

        [Parameter]
        public RenderFragment? ChildContent { get; set; }

        [Parameter]
        public string AnimationDuration { get; set; } = "1.5s";

        [Parameter]
        public string? AdditionalStyles { get; set; }

        /// <summary>
        /// Example: IsLoading true with Circle and Wave gives "skeleton skeleton-circle
        /// animation-wave"; IsLoading false gives an empty string whatever the other parameters
        /// are.
        /// </summary>
        private string SkeletonClass =>
            IsLoading ? $"skeleton skeleton-{Shape?.ToString().ToLower()} animation-{Animation?.ToString().ToLower()}" : string.Empty;
    }

    // -----------------------------------------------------------
    // ENUM DEFINITIONS
    // -----------------------------------------------------------

    /// <summary>
    /// Defines the shape of the skeleton loading placeholder.
    /// </summary>
    public enum ShapeType
    {
        /// <summary>
        /// Member names, lowercased, become class suffixes in SkeletonClass, so renaming one
        /// changes the emitted class.
        /// </summary>
        [Description("A standard rectangle with rounded corners.")]
        Rectangle,
        [Description("A perfectly round circle (used for avatars, icons).")]
        Circle,
        [Description("A square shape with equal width and height.")]
        Square
    }

    /// <summary>
    /// Defines the animation style for the skeleton placeholder.
    /// </summary>
    public enum AnimationType
    {
        /// <summary>
        /// The same naming rule applies here: Pulse yields "animation-pulse".
        /// </summary>
        [Description("Gives a subtle pulse effect.")]
        Pulse,
        [Description("Creates a smooth wave shimmer effect.")]
        Wave,
        [Description("Makes the skeleton blink in and out.")]
        Blink
    }
}
