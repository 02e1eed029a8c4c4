namespace RENNOTIA
{
    /// <summary>
    /// How a pool grows when it runs empty: DOUBLE adds as many objects as it already made.
    /// </summary>
    public enum PoolInflationType
    {
        DOUBLE,
    }
}
