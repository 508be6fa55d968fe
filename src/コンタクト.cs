/*
 * Opens outside contact points, a mail draft and several web pages, by building URL strings and
 * passing them to Application.OpenURL so the platform's mail client or browser handles them.
 */
using UnityEngine;
using System;

/// <summary>
/// Holds no fields or state, so its public methods can be called in any order and any number of
/// times.
/// </summary>
public class コンタクト : MonoBehaviour
{
    /// <summary>
    /// メール
    /// </summary>
    public void メール()
    {
        string address = "contact@samplestudio.example";
        // Subject and body are URI-escaped so spaces or reserved characters cannot break the
        // mailto query string.
        string subject = Uri.EscapeUriString("");
        string body = Uri.EscapeUriString("");
        // The address goes before the query, then subject and body follow as query parameters.
        Application.OpenURL("mailto:" + address +
                                  "?subject=" + subject +
                                  "&body=" + body);
    }

    /// <summary>
    /// Instagram
    /// </summary>
    public void _Instagram() { Application.OpenURL("https://www.instagram.com/samplestudio/"); }

    /// <summary>
    /// X（Twitter）
    /// </summary>
    public void _X() { Application.OpenURL("https://twitter.com/samplestudio"); }

    /// <summary>
    /// YouTube
    /// </summary>
    public void _YouTube() { Application.OpenURL("https://www.youtube.com/@samplestudio"); }

    /// <summary>
    /// TikTok
    /// </summary>
    public void _TikTok() { Application.OpenURL("https://www.tiktok.com/@samplestudio"); }

    /// <summary>
    /// Steam
    /// </summary>
    public void _Steam() { Application.OpenURL("https://store.steampowered.com/app/3070040/Kemotaku/"); }

    /// <summary>
    /// ニコニコ動画
    /// </summary>
    public void _ニコニコ動画()
    {
    }
}
