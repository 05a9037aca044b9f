/*
 * Plays a looping four-track music sequence on one source and short sound effects on another, with
 * a separate mute toggle for each. MusicStart picks a random first track. Each playMusic coroutine
 * stops the other three, plays its clip, waits the clip length plus a short gap, then starts the
 * next, so tracks run 1, 2, 3, 4, 1 and onward. The coroutines are started and stopped by name,
 * which is what lets StopCoroutine with a string find them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AudioUnit : MonoBehaviour
{
    public AudioSource audioSource;
    public AudioSource musicSource;
   
    public AudioClip audioClipMusic1;
    public AudioClip audioClipMusic2;
    public AudioClip audioClipMusic3;
    public AudioClip audioClipMusic4;
    public AudioClip audioClip1;
    public AudioClip audioClip2;
    public AudioClip audioClip3;
    public AudioClip audioClip4;
    public AudioClip audioClip5;
    public AudioClip audioClip6;
    public AudioClip audioClip7;
    public AudioClip audioClip8;

    public void MusicStart()
    {
        // With music muted no track is started, and unmuting later does not start one by itself.
        if (!musicSource.mute)
        {
            int x = Random.Range(1, 5);// 1-4
            if (x == 1)
            { StartCoroutine("playMusic1"); }
            else if (x == 2)
            { StartCoroutine("playMusic2"); }
            else if (x == 3)
            { StartCoroutine("playMusic3"); }
            else // (x == 4)
            { StartCoroutine("playMusic4"); }
        }
    }
    /// <summary>
    /// Breaks the chain of tracks; the clip already loaded in musicSource is not stopped here.
    /// </summary>
    public void StopAllMusic()
    {
        StopCoroutine("playMusic1");
        StopCoroutine("playMusic2");
        StopCoroutine("playMusic3");
        StopCoroutine("playMusic4");
    }

    /// <summary>
    /// Toggles the effects source only; playClip calls still run while it is muted but are not
    /// heard.
    /// </summary>
    public void SoundMute()
    {
        //if it's not muted
        if (!audioSource.mute)
        {
            //mute it
            audioSource.mute = true;
        }
        //but if it IS muted
        else
        {
            //unmute it
            audioSource.mute = false;
        }
    }
    public void MusicMute()
    {
        //if it's not muted
        if (!musicSource.mute)
        {
            //mute it
            musicSource.mute = true;
        }
        //but if it IS muted
        else
        {
            //unmute it
            musicSource.mute = false;
        }
    }

    public IEnumerator playMusic1()
    {
        // Stopping the other three keeps a single chain running, even when a track is started
        // while another coroutine is waiting.
        StopCoroutine("playMusic2");
        StopCoroutine("playMusic3");
        StopCoroutine("playMusic4");
        musicSource.clip = audioClipMusic1;//147 sec long
        musicSource.Play();
        // The wait is the clip length plus a gap, 147 + 2 = 149 seconds for this track; a full
        // cycle of all four tracks takes 818 seconds.
        yield return new WaitForSeconds(147f);
        yield return new WaitForSeconds(2f);
        StartCoroutine("playMusic2");
    }
    public IEnumerator playMusic2()
    {
        StopCoroutine("playMusic1");
        StopCoroutine("playMusic3");
        StopCoroutine("playMusic4");
        musicSource.clip = audioClipMusic2;// 136 sec long
        musicSource.Play();
        yield return new WaitForSeconds(136f);
        yield return new WaitForSeconds(3);
        StartCoroutine("playMusic3");
    }

    public IEnumerator playMusic3()
    {
        StopCoroutine("playMusic1");
        StopCoroutine("playMusic2");
        StopCoroutine("playMusic4");
        musicSource.clip = audioClipMusic3;//184 sec long
        musicSource.Play();
        yield return new WaitForSeconds(184f);
        yield return new WaitForSeconds(3);
        StartCoroutine("playMusic4");
    }

    public IEnumerator playMusic4()
    {
        StopCoroutine("playMusic1");
        StopCoroutine("playMusic2");
        StopCoroutine("playMusic3");
        musicSource.clip = audioClipMusic4;//340 sec long
        musicSource.Play();
        yield return new WaitForSeconds(340f);
        yield return new WaitForSeconds(3);
        StartCoroutine("playMusic1");
    }

    /// <summary>
    /// Each playClip call replaces the clip on the shared effects source, so a new effect cuts off
    /// one that is still playing.
    /// </summary>
    public void playClip1()
    {
        audioSource.clip = audioClip1;
        audioSource.Play();
    }
    public void playClip2()
    {
        audioSource.clip = audioClip2;
        audioSource.Play();
    }
    public void playClip3()
    {
        audioSource.clip = audioClip3;
        audioSource.Play();
    }
    public void playClip4()
    {
        audioSource.clip = audioClip4;
        audioSource.Play();
    }
    public void playClip5()
    {
        audioSource.clip = audioClip5;
        audioSource.Play();
    }
    public void playClip6()
    {
        audioSource.clip = audioClip6;
        audioSource.Play();
    }
    public void playClip7()
    {
        audioSource.clip = audioClip7;
        audioSource.Play();
    }
    public void playClip8()
    {
        audioSource.clip = audioClip8;
        audioSource.Play();
    }
}
