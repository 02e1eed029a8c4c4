// Stand-in for the iOS native bridge: no device here; purchases are never made (unpaid).
public class XcodeSDKManager {
    public static readonly XcodeSDKManager Instance = new XcodeSDKManager();
    string data = "";

    public string GetData() => data;
    public void SaveData(string content) => data = content;
    public void PlayerRequestOrderid(string id) { }
    public void PlayerBuyProduct(string id) { }
    public string GetIPhoneUUID() => string.Empty;
    public string GetIPhoneIDFA() => string.Empty;
    public float GetMoblieBattery() => 1f;
}
