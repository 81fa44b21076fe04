/*
 * Holds the settings and progress of three profiles on one object that survives scene loads, and
 * writes or reads each profile as JSON in its own file under the persistent data path. A Save
 * method copies that profile's fields into its serializable data class and overwrites the file. A
 * Load method copies them back only when the file exists and parses. A Reset method deletes the
 * file and loads scene 1 through levelLoader. Awake keeps the first instance as the static control
 * and destroys any later copy.
 */
using UnityEngine;
using System.IO;

public class GameControlS : MonoBehaviour
{
    /// <summary>
    /// Set by the first instance to wake; later copies destroy their own game object, so this keeps
    /// pointing at that first one.
    /// </summary>
    public static GameControlS control;

    public loadscreen levelLoader;


    public float SoundVolOnes;
    public float MoveSensOnes;
    public float LookSensOnes;

    public float SoundVolTwos;
    public float MoveSensTwos;
    public float LookSensTwos;

    public float SoundVolThrees;
    public float MoveSensThrees;
    public float LookSensThrees;

    public int profoneacik;
    public int proftwoacik;
    public int profthreeacik;

    public int profOneLvlCont;
    public int profTwoLvlCont;
    public int profThreeLvlCont;

    public int ProfContinueOne;
    public int ProfContinueTwo;
    public int ProfContinueThree;

    void Awake()
    {
        if (control == null)
        {
            // Only the first instance is kept across scene loads, carrying its loaded values with
            // it.
            DontDestroyOnLoad(gameObject);
            control = this;
        }
        else if (control != this)
        {
            // A second copy, such as one created when the scene holding this object loads again,
            // removes itself so the existing instance and its values stay in use.
            Destroy(gameObject);
        }
    }
    void Update()
    {

    }

    /// <summary>
    /// Parses a whole file's JSON into a new T. A JSON error caught as ArgumentException gives
    /// null, so callers keep their current values; file errors such as I/O exceptions are not
    /// caught here.
    /// </summary>
    static T ReadData<T>(string path) where T : class
    {
        try
        {
            return JsonUtility.FromJson<T>(File.ReadAllText(path));
        }
        catch (System.ArgumentException)
        {
            return null;
        }
    }

    /// <summary>
    /// Copies profile one's six fields into PlayerOneData and replaces playerinfoOne.dat with its
    /// JSON; SaveTwo and SaveThree do the same with their own fields and files.
    /// </summary>
    public void SaveOne()
    {
        PlayerOneData data = new PlayerOneData();
        data.SoundVolone = SoundVolOnes;
        data.MoveSensOne = MoveSensOnes;
        data.LookSensOne = LookSensOnes;
        data.ProfOneAciks = profoneacik;
        data.profOneLvlConts = profOneLvlCont;
        data.ProfContinueOne = ProfContinueOne;

        // WriteAllText creates or overwrites the file, so the file holds only the latest save.
        File.WriteAllText(Application.persistentDataPath + "/playerinfoOne.dat", JsonUtility.ToJson(data));
    }
    public void SaveTwo()
    {
        PlayerTwoData data = new PlayerTwoData();
        data.SoundVoltwo = SoundVolTwos;
        data.LookSensTwo = LookSensTwos;
        data.MoveSensTwo = MoveSensTwos;
        data.ProfTwoAciks = proftwoacik;
        data.profTwoLvlConts = profTwoLvlCont;
        data.ProfContinueTwo = ProfContinueTwo;

        File.WriteAllText(Application.persistentDataPath + "/playerinfoTwo.dat", JsonUtility.ToJson(data));
    }
    public void SaveThree()
    {
        PlayerThreeData data = new PlayerThreeData();
        data.SoundVolthree = SoundVolThrees;
        data.MoveSensThree = MoveSensThrees;
        data.LookSensThree = LookSensThrees;
        data.ProfThreeAciks = profthreeacik;
        data.profThreeLvlConts = profThreeLvlCont;
        data.ProfContinueThree = ProfContinueThree;


        File.WriteAllText(Application.persistentDataPath + "/playerinfoThree.dat", JsonUtility.ToJson(data));
    }

    /// <summary>
    /// With no file, or JSON that fails to parse, every profile-one field keeps its value;
    /// otherwise all six are overwritten, and a field absent from the JSON comes back as zero.
    /// </summary>
    public void LoadOne()
    {
        if (File.Exists(Application.persistentDataPath + "/playerinfoOne.dat"))
        {
            PlayerOneData data = ReadData<PlayerOneData>(Application.persistentDataPath + "/playerinfoOne.dat");
            if (data != null)
            {
                SoundVolOnes = data.SoundVolone;
                profoneacik = data.ProfOneAciks;
                profOneLvlCont = data.profOneLvlConts;
                MoveSensOnes = data.MoveSensOne;
                LookSensOnes = data.LookSensOne;
                ProfContinueOne = data.ProfContinueOne;
            }
        }
    }
    public void LoadTwo()
    {
        if (File.Exists(Application.persistentDataPath + "/playerinfoTwo.dat"))
        {
            PlayerTwoData data = ReadData<PlayerTwoData>(Application.persistentDataPath + "/playerinfoTwo.dat");
            if (data != null)
            {
                SoundVolTwos = data.SoundVoltwo;
                proftwoacik = data.ProfTwoAciks;
                profTwoLvlCont = data.profTwoLvlConts;
                MoveSensTwos = data.MoveSensTwo;
                LookSensTwos = data.LookSensTwo;
                ProfContinueTwo = data.ProfContinueTwo;
            }
        }
    }
    public void LoadThree()
    {
        if (File.Exists(Application.persistentDataPath + "/playerinfoThree.dat"))
        {
            PlayerThreeData data = ReadData<PlayerThreeData>(Application.persistentDataPath + "/playerinfoThree.dat");
            if (data != null)
            {
                SoundVolThrees = data.SoundVolthree;
                profthreeacik = data.ProfThreeAciks;
                profThreeLvlCont = data.profThreeLvlConts;
                MoveSensThrees = data.MoveSensThree;
                LookSensThrees = data.LookSensThree;
                ProfContinueThree = data.ProfContinueThree;
            }
        }
    }
    /// <summary>
    /// Deletes profile one's save if it exists, then loads scene 1 in both cases; the fields held
    /// on this object keep their values.
    /// </summary>
    public void ResetProfOne()
    {
        if (File.Exists(Application.persistentDataPath + "/playerinfoOne.dat"))
        {
            File.Delete(Application.persistentDataPath + "/playerinfoOne.dat");
            levelLoader.ChargementScene(1);
        }
        else
        {
            levelLoader.ChargementScene(1);
        }
    }
    public void ResetProfTwo()
    {
        if (File.Exists(Application.persistentDataPath + "/playerinfoTwo.dat"))
        {
            File.Delete(Application.persistentDataPath + "/playerinfoTwo.dat");
            levelLoader.ChargementScene(1);
        }
        else
        {
            levelLoader.ChargementScene(1);
        }
    }
    public void ResetProfThree()
    {
        if (File.Exists(Application.persistentDataPath + "/playerinfoThree.dat"))
        {
            File.Delete(Application.persistentDataPath + "/playerinfoThree.dat");
            levelLoader.ChargementScene(1);
        }
        else
        {
            levelLoader.ChargementScene(1);
        }
    }
}
/// <summary>
/// JsonUtility writes and reads these public fields by name, so a renamed field reads back as zero
/// from files saved before the rename.
/// </summary>
[System.Serializable]
class PlayerOneData
{
    public float SoundVolone;
    public int ProfOneAciks;
    public int profOneLvlConts;
    public float MoveSensOne;
    public float LookSensOne;
    public int ProfContinueOne;
}
/// <summary>
/// Same layout as PlayerOneData, stored in playerinfoTwo.dat.
/// </summary>
[System.Serializable]
class PlayerTwoData
{
    public float SoundVoltwo;
    public int ProfTwoAciks;
    public int profTwoLvlConts;
    public float MoveSensTwo;
    public float LookSensTwo;
    public int ProfContinueTwo;

}
/// <summary>
/// Same layout as PlayerOneData, stored in playerinfoThree.dat.
/// </summary>
[System.Serializable]
class PlayerThreeData
{
    public float SoundVolthree;
    public int ProfThreeAciks;
    public int profThreeLvlConts;
    public float MoveSensThree;
    public float LookSensThree;
    public int ProfContinueThree;
}
