/// <summary>
/// Layers of the battle scene. The layer numbers and the touch mask are settings (the scene's
/// layers); the other masks are made from them.
/// </summary>
public class DGS_GlobalBase
{
    public static int LayerMonster = 8;
    public static int LayerBoss = 9;
    public static int LayerLock = 10;
    public static int LayerUnlock = 11;
    public static int LayerMousePointCollisonIndex = 1 << 12;

    public static int LayerMonsterIndex { get { return 1 << LayerMonster; } }
    public static int LayerBossIndex { get { return 1 << LayerBoss; } }
    // The shadow casters, drawn by the light camera and left out of the projector.
    public static int LayerShadowIndex { get { return LayerMonsterIndex | LayerBossIndex | 1 << LayerLock | 1 << LayerUnlock; } }
    public static int LayerShadowCullingIndex { get { return LayerShadowIndex; } }
}
