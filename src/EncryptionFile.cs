using UnityEngine;

/// <summary>
/// Encrypted bundles are not decoded here: the load is refused and the caller logs the bundle as missing.
/// </summary>
public class EncryptionFile
{
    public static byte[] LoadEncryption(string path)
    {
        Debug.LogError("EncryptionFile: encrypted bundle not loaded (no decoder here): " + path);
        return null;
    }
}
