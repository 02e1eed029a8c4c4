using UnityEngine;

/// <summary>
/// 富本文类
/// </summary>
public class BELBENEX_RichTextAssetIdentify : MonoBehaviour
{
}
