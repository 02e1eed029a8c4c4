/// <summary>
/// Delegate taking any number of object arguments and returning nothing.
/// </summary>
public delegate void CSFunction(params object[] args);
