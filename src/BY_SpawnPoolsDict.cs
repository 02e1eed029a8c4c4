/// <summary>
/// Closes the generic dictionary over BY_SpawnPool and adds no members.
/// </summary>
public class BY_SpawnPoolsDict : SpawnPoolsDict<BY_SpawnPool>
{
}
