/*
 * Sets up the Google Play Games platform when the object starts, and offers calls that sign the
 * local user in through Unity's Social API and report whether that user is signed in.
 */
using UnityEngine;

using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.SocialPlatforms;
using TMPro;

public class GoogleConn : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Initialization with a default-built configuration has to come before Activate, which
        // makes Play Games the platform behind Unity's Social calls.
        PlayGamesPlatform.InitializeInstance(new PlayGamesClientConfiguration.Builder().Build());
        PlayGamesPlatform.DebugLogEnabled = true;

        PlayGamesPlatform.Activate();
    }

    public bool Autenticado()
    {
        if (Social.localUser.authenticated == true)
        {
            return true;

        }
        else
        {
            return false;
        }

    }
    public void Logear()
    {
        Autenticar();
    }
    public bool Autenticar()
    {
        bool exito = false;
        Social.localUser.Authenticate((bool success) =>
        {
            if (success)
            {
                exito = true;
            }
            else
            {
                exito = false;
            }
        });
        return exito;
    }
}
