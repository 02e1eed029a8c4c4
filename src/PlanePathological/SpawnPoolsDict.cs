/*
 * Provides a non-generic dictionary type for HP_SpawnPool instances in this namespace.
 */
namespace PlanePathological
{
    public class SpawnPoolsDict : SpawnPoolsDict<HP_SpawnPool>
    {
    }
}
