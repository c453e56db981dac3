/*
 * Fades a full-screen panel in, shows a loading panel while a scene loads asynchronously, then
 * hides it and fades back out. The object survives scene changes so its coroutine keeps running
 * after the old scene unloads.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Sirenix.OdinInspector;

public class LoadSceneManager : MonoBehaviour {

    [SerializeField, Title("Fadepanel will be active when loading is in progress")]
    private FadePanel fadePanel;
    [SerializeField, Title("Loadpanel will be turned off when starting fadeout")]
    private GameObject loadPanel;

    private void Awake()
    {
        // Without this, the new scene would destroy this object and stop the transition coroutine
        // partway through.
        DontDestroyOnLoad(gameObject);
        fadePanel.gameObject.SetActive(false);
    }

    public void LoadScene(string sceneName)
	{
        StartCoroutine(Load(sceneName));
	}

    private IEnumerator Load(string sceneName)
    {
        fadePanel.gameObject.SetActive(true);
        // Resetting alpha makes every fade-in start from transparent.
        fadePanel.SetAlpha(0);
        loadPanel.SetActive(false);

        yield return StartCoroutine(fadePanel.FadeToAlpha(1f, 1f));
        loadPanel.SetActive(true);
        // The load starts only after the fade-in coroutine has finished.
        AsyncOperation operation = SceneManager.LoadSceneAsync(sceneName);

        // Checks once per frame until the new scene has loaded.
        while (!operation.isDone) {
            yield return null;
        }

        // level loaded

        loadPanel.SetActive(false);
        // Waits one second after loading before fading out.
        yield return new WaitForSeconds(1);
        loadPanel.SetActive(false);
        yield return StartCoroutine(fadePanel.FadeToAlpha(0f, 0.75f));
        fadePanel.gameObject.SetActive(false);
    }
}
