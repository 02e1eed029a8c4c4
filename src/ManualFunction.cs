/// <summary>
/// Declares a void delegate that takes a TryCatchInfo.
/// </summary>
public delegate void ManualFunction(TryCatchInfo info);
