/// <summary>
/// Names a side, left or right, with underlying values 0 and 1.
/// </summary>
public enum BELBENEX_GunType
{
    left,
    right
}
