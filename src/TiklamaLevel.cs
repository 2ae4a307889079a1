/*
 * Level-select screen. Start locks every level button above the stored Level by giving it the
 * empty sprite and disabling its Button. Choosing a level dims the music unless it is muted, hides
 * the panel and loads that scene asynchronously, while Update shows the progress on a scrollbar.
 */
using UnityEngine;
using UnityEngine.UI;

public class TiklamaLevel : MonoBehaviour {

    public Scrollbar LoadingBar;
    AsyncOperation async;
    public GameObject LevellerPaneli;
    public GameObject[] levelButon = new GameObject[10];
   
    public Sprite Bosbayrak;
    int LevelKac;

  

    void Start ()
    {

        LevelKac = PlayerPrefs.GetInt("Level");
        // Buttons up to the stored Level stay usable. For example, Level 3 locks buttons 4 to 9,
        // and a Level of 9 or more locks none.
        for (int i = LevelKac + 1; i < 10; i++)
        {
            levelButon[i].GetComponent<Image>().sprite = Bosbayrak;
            levelButon[i].GetComponent<Button>().enabled = false;
        }

	}


    public void GeriButon ()
    {

        Application.LoadLevel("Menu");
    }

	public void LevelSec(int level)
	{
        if (Tiklama.sesDurumu == 0)
        {
            GameObject.Find("ArkaPlanSes").GetComponent<AudioSource>().volume = 0.1f;
        }

        LevellerPaneli.SetActive(false);
		async = Application.LoadLevelAsync (level);
        async.allowSceneActivation = true;
	}

    void Update ()
    {
        if (async != null)
        {
            LoadingBar.gameObject.SetActive(true);
            LoadingBar.size = async.progress;
        }
    }
}
