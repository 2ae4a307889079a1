// The scenes that the Unity editor would hold: every object that the scripts find by name, every
// public field filled as the inspector does, and each button wired to what it calls.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Water;

/// <summary>
/// Builds a scene's objects on demand: Build picks a builder by scene index, and each builder
/// creates objects, fills the scripts' public fields and binds each Button's onClick to a script
/// method.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Twelve names: "Menu" at 0, "Level" at 1, then "Level1" to "Level10" at 2 to 11, so LoadLevel
    /// by name resolves to these indexes.
    /// </summary>
    public static readonly string[] Names = new[] { "Menu", "Level" }.Concat(Enumerable.Range(1, 10).Select(i => "Level" + i)).ToArray();

    /// <summary>
    /// Built once and shared by every scene, so the same Sprite instances appear in the menu, the
    /// level list and the game.
    /// </summary>
    static readonly Sprite[] Flags = Enumerable.Range(0, 40).Select(i => new Sprite("Flag" + i)).ToArray();

    public static void Build(int index)
    {
        // Any index other than 0 and 1, that is 2 to 11, builds the same game scene.
        if (index == 0) Menu();
        else if (index == 1) Level();
        else Game();
    }

    static GameObject Obj(string name, GameObject parent = null, bool active = true, float x = 0, float y = 0, float z = 0)
    {
        GameObject g = new GameObject(name);
        // The parent is set before the position, so x, y and z are local to the parent.
        g.transform.parent = parent?.transform;
        g.transform.localPosition = new Vector3(x, y, z);
        // Activity is set last; an inactive object is unseen by GameObject.Find and gets no Start
        // or Update until activated.
        g.SetActive(active);
        return g;
    }

    /// <summary>
    /// Returns the added component rather than its object, which sits at the origin with no parent
    /// unless one is given.
    /// </summary>
    static T With<T>(string name, GameObject parent = null, bool active = true) where T : Component, new() =>
        Obj(name, parent, active).AddComponent<T>();

    static GameObject Button(string name, GameObject parent, Action onClick)
    {
        GameObject g = Obj(name, parent);
        g.AddComponent<Image>();
        // The host's click command calls this delegate directly, so the button needs no listener
        // list.
        g.AddComponent<Button>().onClick = onClick;
        return g;
    }

    /// <summary>
    /// Starts inactive; the scripts must activate it before it shows.
    /// </summary>
    static Scrollbar LoadingBar() => With<Scrollbar>("LoadingBar", active: false);

    static AudioSource Sound(string name) => With<AudioSource>(name);

    /// <summary>
    /// Static, so it still holds the previous scene's source after a load destroys that object;
    /// only its volume is read.
    /// </summary>
    static AudioSource music;

    /// <summary>The music plays on across scene loads: each scene's source keeps the last one's volume.</summary>
    static AudioSource Music()
    {
        // The first scene built starts at volume 1; every later one copies the last volume, e.g. 0
        // after sound is switched off.
        float volume = music?.volume ?? 1f;
        music = Sound("ArkaPlanSes");
        music.volume = volume;
        return music;
    }

    static void Menu()
    {
        Tiklama t = Obj("Tiklama").AddComponent<Tiklama>();
        t.BayrakPaneli = Obj("BayrakPaneli");
        t.Icerik = Obj("Icerik", t.BayrakPaneli);
        for (int i = 0; i < 40; i++)
        {
            // A fresh copy per pass, so each lambda gets its own index; capturing i would make
            // every button pass 40.
            int flag = i;
            GameObject b = Button("BayrakButon (" + i + ")", t.Icerik, () => t.BayrakTiklama(flag));
            b.GetComponent<Image>().sprite = Flags[i];
            With<Text>("Text", b).text = "" + i;
        }
        // Added after the 40 buttons, so it is Icerik's child at index 40, while the buttons are 0
        // to 39.
        t.Cerceve = With<Image>("Cerceve", t.Icerik).gameObject;
        t.TakimAdi = With<Text>("TakimAdi", t.BayrakPaneli);
        t.ButonlarPaneli = Obj("ButonlarPaneli");
        Button("PlayButon", t.ButonlarPaneli, t.PlayButonu);
        Button("LevelButon", t.ButonlarPaneli, t.LevelButonu);
        Button("LeaderboardButon", t.ButonlarPaneli, t.LeaderboardButton);
        t.SesAc = new Sprite("SesAc");
        t.Seskapa = new Sprite("SesKapa");
        // The sound button starts with the SesAc sprite.
        Button("SesAcKapa", t.ButonlarPaneli, t.SesAcKapaButonu).GetComponent<Image>().sprite = t.SesAc;
        Button("NasilOynanirButon", t.ButonlarPaneli, t.NasilOynanirButonu);
        Button("ExitButon", t.ButonlarPaneli, t.ExitButonu);
        t.ToplamPuan = With<Text>("ToplamPuan");
        // Inactive, so CikisButon inside it cannot be clicked until the panel is shown.
        t.BilgilendirmePaneli = Obj("BilgilendirmePaneli", active: false);
        Button("CikisButon", t.BilgilendirmePaneli, t.CikisButonu);
        t.LoadingBar = LoadingBar();
        t.arkaplanSes = Music();
    }

    static void Level()
    {
        TiklamaLevel t = Obj("TiklamaLevel").AddComponent<TiklamaLevel>();
        t.LevellerPaneli = Obj("LevellerPaneli");
        for (int i = 0; i < 10; i++)
        {
            // Button 0 opens scene 2 ("Level1") and button 9 opens scene 11 ("Level10").
            int scene = i + 2;
            t.levelButon[i] = Button("LevelButon (" + i + ")", t.LevellerPaneli, () => t.LevelSec(scene));
            t.levelButon[i].GetComponent<Image>().sprite = Flags[i];
        }
        Button("GeriButon", t.LevellerPaneli, t.GeriButon);
        t.Bosbayrak = new Sprite("BosBayrak");
        t.LoadingBar = LoadingBar();
        // Called only to create this scene's music source and pass the volume on; the source is
        // not given to the script.
        Music();
    }

    static void Game()
    {
        GameObject oyun = Obj("Oyun");
        OyunScripti s = oyun.AddComponent<OyunScripti>();
        // Both scripts share the Oyun object, so either can reach the other with GetComponent.
        OyunTiklama k = oyun.AddComponent<OyunTiklama>();
        s.TopHizi = 15;
        s.BayrakSprite = Flags;
        s.Kamera = Obj("Kamera", y: 10, z: -22);
        s.Kamera.AddComponent<Camera>();
        s.OK = Obj("OK", y: 3, z: -11);
        s.HedefObje = Obj("HedefObje", y: 1, z: 20);
        s.HedefObje.AddComponent<Rigidbody>();
        for (int i = 0; i < 8; i++)
        {
            // Inspector order is you first: yours at even indexes.
            int slot = i < 4 ? 2 * i : 2 * (i - 4) + 1;
            // Traced: i = 5 fills slot 3 at x 6.5; yours stand at x −8 to −5, the opponent's at
            // 5.5 to 8.5, all at z −20.
            s.Top[slot] = Obj("Top (" + i + ")", x: i < 4 ? i - 8 : i + 1.5f, y: 1, z: -20);
            Rigidbody body = s.Top[slot].AddComponent<Rigidbody>();
            body.mass = 0.5f;
            body.drag = 1f;
            // i = 0 or 4 gives no suffix and i = 1 gives " (1)", yielding TopImage to TopImage (3)
            // and TopPcImage to TopPcImage (3).
            string suffix = i % 4 == 0 ? "" : " (" + i % 4 + ")";
            s.TopImage[slot] = With<Image>((i < 4 ? "TopImage" : "TopPcImage") + suffix).gameObject;
            // Named by i, not by slot, unlike the Top array order.
            s.MesafeText[slot] = With<Text>("MesafeText (" + i + ")");
        }
        for (int i = 0; i < 3; i++)
        {
            s.SkorImage[i] = With<Image>("SkorImage (" + i + ")").gameObject;
            // All three children share one name, so Find("FinalScoreText") returns the first of
            // them under an active SkorImage.
            s.FinalScoreText[i] = With<Text>("FinalScoreText", s.SkorImage[i]);
        }
        s.GenelSkorYou = With<Text>("GenelSkorYou");
        s.GenelSkorPc = With<Text>("GenelSkorPc");
        s.BayrakYouImage = With<Image>("BayrakYouImage").gameObject;
        s.BayrakYouImage2 = With<Image>("BayrakYouImage2").gameObject;
        s.BayrakPcImage = Obj("BayrakPcImage", x: 300);
        s.BayrakPcImage.AddComponent<Image>();
        s.BayrakPcImage2 = With<Image>("BayrakPcImage2").gameObject;
        s.UlkeYou = With<Text>("UlkeYou");
        s.UlkePc = With<Text>("UlkePc");
        s.Cerceve = With<Image>("Cerceve").gameObject;
        s.SiraKimdePaneli = Obj("SiraKimdePaneli");
        s.SiraKimdeText = With<Text>("SiraKimdeText", s.SiraKimdePaneli);
        s.SiraKimdeText.fontSize = 85;

        // Inactive, so none of its buttons can be clicked until the panel is shown.
        s.FinalScorePanel = Obj("FinalScorePanel", active: false);
        s.ToplamPuanYou = With<Text>("ToplamPuanYou", s.FinalScorePanel);
        s.ToplamPuanPc = With<Text>("ToplamPuanPc", s.FinalScorePanel);
        s.KazanKaybetText = With<Text>("KazanKaybetText", s.FinalScorePanel);
        s.KazanKaybetText.enabled = false;
        s.devametButonu = Button("DevamEtButon", s.FinalScorePanel, k.DevamEtButonu);
        s.nextlevelButonu = Button("NextLevelButon", s.FinalScorePanel, k.NextLevel);
        s.AnaMenuButon = Button("AnaMenuButon", s.FinalScorePanel, k.AnaMenuButon);
        s.TekrarOynaButon = Button("TekrarOynaButon", s.FinalScorePanel, k.TekrarOynaButon);
        // Of the four panel buttons, only DevamEtButon starts active.
        s.nextlevelButonu.SetActive(false);
        s.AnaMenuButon.SetActive(false);
        s.TekrarOynaButon.SetActive(false);

        // The same panel object goes to both scripts.
        s.CikisPaneli = k.CikisPaneli = Obj("CikisPaneli", active: false);
        // Yes on the exit panel does the same as the main menu button.
        Button("EvetButon", s.CikisPaneli, k.AnaMenuButon);
        Button("HayirButon", s.CikisPaneli, k.CikisIptal);

        s.AtisSes = Sound("AtisSes");
        s.LevelKaybetSes = Sound("LevelKaybetSes");
        s.LevelKazanSes = Sound("LevelKazanSes");
        s.OyunuBitirSes = Sound("OyunuBitirSes");
        s.duduk = Sound("Duduk");

        GameObject su = Obj("Su", y: -1);
        su.AddComponent<WaterBasic>();
        Material suMateryal = new Material { name = "Su" };
        suMateryal.SetVector("WaveSpeed", new Vector4(19, 9, -16, -7));
        suMateryal.SetFloat("_WaveScale", 0.063f);
        // The host's show reads "_WaveOffset" from this material; until something sets it, the
        // material returns a zero vector.
        su.AddComponent<Renderer>().sharedMaterial = suMateryal;
    }
}
