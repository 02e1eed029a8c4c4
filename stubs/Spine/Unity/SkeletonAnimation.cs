// Stand-in for the Spine runtime: the animated skeleton renderer.
namespace Spine.Unity {
    public class SkeletonAnimation : SkeletonRenderer, ISkeletonAnimation { }
}
