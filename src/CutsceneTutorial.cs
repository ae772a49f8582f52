/*
 * Plays a timeline cutscene, destroys the listed objects, then loads "Mapa" after a fixed wait.
 * While it plays, holding Enter or Return for one second skips straight to "Mapa", and the slider
 * shows how long the key has been held. Play sets the flag that Update checks, so skipping only
 * works after Play.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.InputSystem;

public class CutsceneTutorial : MonoBehaviour
{
    public PlayableDirector cut;
    public float timeClip;
    public bool isPlayCutscene;
    private float tempoPressionado =0;
    private bool contandoTempo;
    public Slider skipSlider;
    public GameObject[] delOnPlay;
    public void Play()
    {
        StartCoroutine(CoroutineClip());
    }

    public void Voltar()
    {
        // Loads the scene at build index 0.
        SceneManager.LoadScene(0);
    }
    IEnumerator CoroutineClip()
    {
        isPlayCutscene = true;
        cut.Play();
       foreach(GameObject obj in delOnPlay)
        {
            Destroy(obj);
        }
        // The scene change waits timeClip seconds and does not depend on the director finishing.
        yield return new WaitForSeconds(timeClip);
        SceneManager.LoadScene("Mapa");
    }

    void Update()
    {
        if (isPlayCutscene)
        {
             float clickDuracao = 1f;
            skipSlider.maxValue = clickDuracao;

            if (Input.GetKey(KeyCode.KeypadEnter) || Input.GetKey(KeyCode.Return))
            {
                if (!contandoTempo)
                {
                    contandoTempo = true;
                    tempoPressionado = 0f;
                }

                tempoPressionado += Time.deltaTime;
                skipSlider.value = tempoPressionado;

                if (tempoPressionado >= clickDuracao)
                {
                    contandoTempo = false;
                    // Stopping the coroutine cancels its pending wait, so it cannot load "Mapa" a
                    // second time.
                    StopAllCoroutines();
                    SceneManager.LoadScene("Mapa");
                }
            }
            else
            {
                // Releasing the key resets the count, so the second must be held without a break.
                // For example, letting go at 0.6 seconds drops the slider back to 0.
                contandoTempo = false;
                tempoPressionado = 0f;
                skipSlider.value = 0f;
            }

        }
    }
}
