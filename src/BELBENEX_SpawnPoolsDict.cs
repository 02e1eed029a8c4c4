/// <summary>
/// Binds SpawnPoolsDict to BELBENEX_SpawnPool and adds no members of its own.
/// </summary>
public class BELBENEX_SpawnPoolsDict : SpawnPoolsDict<BELBENEX_SpawnPool>
{
}
