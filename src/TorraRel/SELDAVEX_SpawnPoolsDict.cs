/*
 * Closes SpawnPoolsDict over DGS_SpawnPool and adds no members.
 */
namespace TorraRel
{
    public class SELDAVEX_SpawnPoolsDict : SpawnPoolsDict<DGS_SpawnPool>
    {
    }
}
