/*
 * Button handlers for an in-game panel. They reload the current scene, advance to the next level
 * scene, return to scene 0 or close the exit panel, and several reset the shared MenuScript
 * counters or Time.timeScale.
 */
using UnityEngine;

public class OyunTiklama : MonoBehaviour {

	public GameObject CikisPaneli;



	public void DevamEtButonu()
	{
        Application.LoadLevel (Application.loadedLevel);
    }
	public void NextLevel()
	{
		MenuScript.OyunSayisi = 0;
		MenuScript.SkorYou = 0;
		MenuScript.SkorPc = 0;
        int id = PlayerPrefs.GetInt("Level");
        // The scene index is the stored Level plus 2, as in Tiklama.PlayButonu. For example, Level
        // 3 loads scene 5.
        Application.LoadLevel (id +2);
		
		

    }
	public void AnaMenuButon()
	{
		Time.timeScale = 1;
		Application.LoadLevel(0);
	}

	public void TekrarOynaButon()
	{
		MenuScript.OyunSayisi = 0;
		MenuScript.SkorYou = 0;
		MenuScript.SkorPc = 0;
		Application.LoadLevel(Application.loadedLevel);
	}

	public void CikisIptal()
	{
		CikisPaneli.SetActive(false);
		Time.timeScale = 1;
	}
		
}
