/*
 * Runs the startup sequence. Awake turns off multi-touch. Start shows MainPic for one second
 * through PlaySplash, then LoadMainScene hides it, activates Main and GameManager, and fades
 * FadeBg's UI out.
 */
using System;
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class lanch : MonoBehaviour
{
    public GameObject Main;
    public GameObject MainPic;
    public GameObject GameManager;
    public GameObject FadeBg;
    void Awake()
    {
        Input.multiTouchEnabled = false;
    }
    // Use this for initialization  
    void Start()
    {
        StartCoroutine(PlaySplash(LoadMainScene));
    }
    IEnumerator PlaySplash(System.Action callback)
    {
        if (MainPic)
        {
            MainPic.SetActive(true);
        }

        // Waits one second of scaled time before the callback runs, so a timeScale of 0 would hold
        // it here.
        yield return new WaitForSeconds(1);
        if (callback != null)
        {
            callback();
        }
    }

    void LoadMainScene()
    {
        if (MainPic)
        {
            MainPic.SetActive(false);
        }
        if (Main)
        {
            Main.SetActive(true);
        }
        if (GameManager)
        {
            GameManager.SetActive(true);
        }
        // FadeBg is used without a null check. Each Graphic in it and its children fades to zero
        // alpha over 1.5 s, ignoring timeScale, and the object of each Animator is deactivated.
        Component[] coms = FadeBg.GetComponentsInChildren<Component>();
        foreach (Component com in coms)
        {
            if (com is Graphic)
            {
                (com as Graphic).CrossFadeAlpha(0, 1.5f, true);
            }
            else if (com is Animator)
            {
                (com as Animator).transform.gameObject.SetActive(false);
            }
        }
    }

    IEnumerator PlayLogoVedio(System.Action callback)
    {
        // Plays Logo.mp4 full screen with hidden controls, then runs the callback after two
        // frames.
        Handheld.PlayFullScreenMovie("Logo.mp4", Color.black, FullScreenMovieControlMode.Hidden);
        yield return null;
        yield return null;
        if (callback != null)
        {
            callback();
        }
    }
}
