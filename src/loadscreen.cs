/*
 * Shows a loading panel and loads a scene by build index in the background, holding activation
 * until loading reaches 90%, while a fill bar and a percentage text track progress.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class loadscreen : MonoBehaviour
{
    public GameObject loadingScreen;
    public Image LoadBar;
    public Text LoadText;
    bool estActive;   
    AsyncOperation async;


    public void ChargementScene(int nom)
    {
        estActive = true;
        loadingScreen.SetActive(true);
        async = SceneManager.LoadSceneAsync(nom, LoadSceneMode.Single);
        // With activation off, progress stops at 0.9 until the coroutine allows it.
        async.allowSceneActivation = false;
    }
    void Update()
    {
        if (estActive)
        {
            StartCoroutine(LoadAsyncchoronously());
        }
    }

    IEnumerator LoadAsyncchoronously()
    {
        float pourcenttage = 0;
        while (!async.isDone)
        {

            if (async.progress < 0.9f)
            {
                // Dividing by 0.9 fills the bar at 0.9, so progress 0.45 shows a half bar, while
                // the text uses raw progress and reads 45%.
                LoadBar.fillAmount = async.progress / 0.9f;
                pourcenttage = async.progress * 100f;
                LoadText.text = (int)pourcenttage + "%";
            }
            else
            {
                LoadBar.fillAmount = async.progress / 0.9f;
                // At 0.9 the text reads 100%, and allowing activation lets the load finish and
                // isDone become true.
                pourcenttage = (async.progress / 0.9f) * 100f;
                LoadText.text = (int)pourcenttage + "%";
                async.allowSceneActivation = true;
            }
            yield return null;
        }
        yield return async;
    }
}
