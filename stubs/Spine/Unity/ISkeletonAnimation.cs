// Stand-in for the Spine runtime: a component that animates a skeleton.
namespace Spine.Unity {
    public interface ISkeletonAnimation { }
}
