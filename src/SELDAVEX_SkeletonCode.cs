/// <summary>
/// Lists four codes: EVENT, START, END and COMPLETE.
/// </summary>
public enum SELDAVEX_SkeletonCode
{
    EVENT,
    START,
    END,
    COMPLETE,
}
