// Stand-in for the Spine runtime: the bone-update callback type.
namespace Spine.Unity {
    public delegate void UpdateBonesDelegate(ISkeletonAnimation animatedSkeletonComponent);
}
