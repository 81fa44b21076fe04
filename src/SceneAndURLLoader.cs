/*
 * Loads a scene by name after switching off a child PauseMenu, or opens a URL.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneAndURLLoader : MonoBehaviour
{
    private PauseMenu m_PauseMenu;
    private void Awake()
    {
        // Looked up once in Awake; SceneLoad depends on a PauseMenu existing among the children.
        m_PauseMenu = GetComponentInChildren<PauseMenu>();
    }

    public void SceneLoad(string sceneName)
    {
        m_PauseMenu.MenuOff();

        SceneManager.LoadScene(sceneName);

    }
    public void LoadURL(string url)
    {
        Application.OpenURL(url);
    }
}
