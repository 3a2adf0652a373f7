using System.Net;

using UnityEngine;

/// <summary>
/// Reads the cross-promotion feed, the store link of another app, that the menu's Cross button opens.
/// </summary>
public class CrossAd : MonoBehaviour {

    public string feedUrl;
    public static string feedText;
    void Awake()
    {
        feedText = new WebClient().DownloadString(feedUrl).Trim();
    }
}
