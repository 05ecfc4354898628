/*
 * When the player enters this trigger, it waits two seconds, then hides the GUI, controls and
 * background music, shows the video object and disables movement. After nineteen more seconds it
 * restores controls and movement, reports the win to the game manager and loads scene index 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Winlevel : MonoBehaviour
{
    public GameManager gamemanager;
    public GameObject Gui;
    public GameObject controles;
    public GameObject videoplayer;
    public GameObject MusicaDeFondo;
    public CharacterMove1Android characterMove1;
    bool playing;

    private void Start()
    {
        videoplayer.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }


    private void OnTriggerEnter(Collider other)
    {
        if(other.tag == "Player" && !playing)
        {
            // playing is never reset, so the sequence runs only once per scene load.
            playing = true;
            StartCoroutine(playVideo());
        }

    }

    IEnumerator playVideo()
    {
        yield return new WaitForSeconds(2);
        Gui.SetActive(false);
        controles.SetActive(false);
        videoplayer.SetActive(true);
        MusicaDeFondo.SetActive(false);
        characterMove1.enabled = false;
        yield return new WaitForSeconds(19);
        controles.SetActive(true);
        characterMove1.enabled = true;
        gamemanager.winLevel();
        SceneManager.LoadScene(1);
    }

}
