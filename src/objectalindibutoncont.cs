using UnityEngine;

/// <summary>
/// The piano room's take buttons and its puzzle flags. The int fields act as flags (0 not yet,
/// 1 done) that the room's scripts set and camrotpiano reads. crystalcont and penaalcont show a
/// take button, and backbutonlarkapak hides them again.
/// </summary>
public class objectalindibutoncont : MonoBehaviour
{
    public int clockAcildi;
    public int kutularAcildi;
    public int kulptakildi;
    public int puzzlePiecealindi;
    public int kitaptakildi;
    public int gitarteltakildi;
    public int saatanahtaralindi;
    public int saatanahtartakildi;
    public int kristalkutuacik;
    public int MicrofonAcik;

    public GameObject crystalAlBt, penaAlBt;

    /// <summary>
    /// crystalKutuSc calls this once the crystal box has opened.
    /// </summary>
    public void crystalcont()
    {
        crystalAlBt.SetActive(true);
    }
    /// <summary>
    /// turnSc calls this after the clock box has turned, which frees the plectrum (pena).
    /// </summary>
    public void penaalcont()
    {
        penaAlBt.SetActive(true);
    }
    /// <summary>
    /// Hides every take button at once, whatever the flags; camrotpiano.backButtons calls it on
    /// every back.
    /// </summary>
    public void backbutonlarkapak()
    {
        crystalAlBt.SetActive(false);
        penaAlBt.SetActive(false);
    }
}
