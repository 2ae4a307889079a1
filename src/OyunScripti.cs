/*
 * Runs one round of a ball-throwing game in which the player and a computer opponent take turns
 * rolling eight balls toward a randomly placed target, and the three balls closest to it score 3,
 * 2 and 1 points. Update drives everything each frame. Aiming and release handle the player's
 * throw, PcOynasin makes the computer's throw, and TopHareketVoid detects when the current ball
 * has stopped. KameraHareket then either brings up the next ball or, after the last one, totals
 * the round into the static MenuScript scores and decides win, loss or draw at 15 points. The
 * integer state fields OyunSirasi, KameraHareketDurumu, TopHareketDurumu and tiklamaDurumu tie
 * these steps together.
 */
using UnityEngine;
using System.Collections;
using System;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using UnityEngine.UI;

public class OyunScripti : MonoBehaviour
{

	public GameObject OK,Kamera,HedefObje,FinalScorePanel,CikisPaneli, SiraKimdePaneli, Cerceve;
	public Text ToplamPuanYou, ToplamPuanPc, KazanKaybetText, SiraKimdeText;
	/// <summary>
	/// TopSayisi is the index of the ball in play, from 0 to 7. KameraHareketDurumu is 2 while a
	/// ball waits to be thrown, 1 while the camera follows a rolling ball, and 0 once that ball has
	/// stopped.
	/// </summary>
	private int TopSayisi = 0, TopMiktar = 8, KameraHareketDurumu = 2;
	public GameObject[] Top=new GameObject[8],TopImage=new GameObject[8],SkorImage=new GameObject[3];
	public float TopHizi = 5500f;
	Ray ray;
	RaycastHit hit;
	Vector3 Baslangic,Son,KameraIlkPozisyon,TopIlkPozisyon;
	public Text[] FinalScoreText = new Text[3], MesafeText = new Text[8];
	/// <summary>
	/// tiklamaDurumu gates player input: aiming and release are read only while it is 0. It is
	/// public static, so other scripts can read or reset it.
	/// </summary>
	int TopHareketDurumu = 0;public static int tiklamaDurumu = 0;
	Vector3 Hedef;

	/// <summary>
	/// Mesafe holds each ball's distance to the target, indexed like Top. dizi is the same values
	/// sorted ascending, used to rank the balls.
	/// </summary>
	public float[] Mesafe = new float[8];public float[] dizi=new float[8];
	//--------------------------
	int OyunSirasi = 0;
	/// <summary>
	/// zamanBekleme is refreshed to Time.time at the end of every Update. zamanBekleme2 marks the
	/// player's last throw, and zamanBekleme3 marks scene start for the turn banner.
	/// </summary>
	float zamanBekleme, zamanBekleme2, zamanBekleme3;
	/// <summary>
	/// Points won by each side for the closest (3), second (2) and third (1) ball. They are
	/// recomputed every frame, so they always reflect the current standings.
	/// </summary>
	int You3 = 0, You2 = 0, You1 = 0, Pc3 = 0, Pc2 = 0, Pc1 = 0;
	public Text GenelSkorYou, GenelSkorPc;
	int ToplamSkorYou = 0, ToplamSkorPc = 0;
	public GameObject devametButonu, nextlevelButonu, AnaMenuButon, TekrarOynaButon;

	public GameObject BayrakYouImage, BayrakYouImage2, BayrakPcImage, BayrakPcImage2;
	public Sprite[] BayrakSprite = new Sprite[40];
	public Text UlkeYou, UlkePc;
	string[] takimAdiString=new string[40];
	/// <summary>
	/// SiraKimdePanelDurumu is 0 while the "who starts" banner is animating and 1 once it has been
	/// hidden. arttirmaMiktari is the per-frame font-size step, and its sign flips to make the text
	/// pulse.
	/// </summary>
	int SiraKimdePanelDurumu = 0;
	int arttirmaMiktari = 1;
	int OyunSirasiImage = 0;
	/// <summary>
	/// Index of the computer's flag and team name for this scene, set in BayrakSec and used for the
	/// start banner.
	/// </summary>
	int bayrakLevel = 0;
	public AudioSource AtisSes, LevelKaybetSes, LevelKazanSes, OyunuBitirSes, duduk;
    private InterstitialAd gecisreklami;
	
	/// <summary>
	/// The order of setup matters: TakimAdiBelirle must fill the name table before BayrakSec and
	/// the start text read it.
	/// </summary>
	void Start()
	{
		// Shifts the target sideways by up to 0.5 and places it at a random depth. The integer
		// Random.Range(10, 40) gives a z between 10 and 39.
		HedefObje.transform. position = new Vector3 (HedefObje.transform.position.x + UnityEngine.Random.Range (-0.5f, 0.5f),
			                               HedefObje.transform.position.y,
			                               UnityEngine.Random.Range (10, 40));

		GenelSkorYou.text = "" + MenuScript.SkorYou;
		GenelSkorPc.text = "" + MenuScript.SkorPc;
		TakimAdiBelirle ();//0-39
		BayrakSec ();
		zamanBekleme3 = Time.time;
		SiraKimdePanelDurumu = 0;
		tiklamaDurumu = 0;
		// MenuScript.siraDurumu is toggled on every start, so the starting side alternates between
		// rounds. OyunSirasiImage keeps the starter, because OyunSirasi itself flips after every
		// throw.
		switch (MenuScript.siraDurumu) {
		case 0:
			OyunSirasi = 0;
			MenuScript.siraDurumu = 1;
			SiraKimdeText.text = "You Will Start !";
			OyunSirasiImage = 0;
			break;
		case 1:
			OyunSirasi = 1;
			MenuScript.siraDurumu = 0;
			SiraKimdeText.text = takimAdiString [bayrakLevel] + " Will Start !";
			OyunSirasiImage = 1;
			break;
		}
		duduk.Play ();
		//cerceve islemleri
		CerceveKoy();
		//
		if (OyunSirasi == 0) {
			TopIlkPozisyon = new Vector3 (0, 1, -11); Top [TopSayisi].SetActive (true);
			Top [TopSayisi].transform.position = TopIlkPozisyon; TopImage [TopSayisi].SetActive (false);
			MesafeText [TopSayisi].enabled = false;
			KameraIlkPozisyon = Kamera.transform.position; OK.SetActive (false);
		}
		//------------------------------- PC------------------
		if (OyunSirasi == 1) {
			Top [0] = GameObject.Find ("Top (4)"); Top [1] = GameObject.Find ("Top (0)");
			Top [2] = GameObject.Find("Top (5)"); Top [3] = GameObject.Find ("Top (1)");
			Top [4] = GameObject.Find("Top (6)"); Top [5] = GameObject.Find ("Top (2)");
			Top [6] = GameObject. Find("Top (7)"); Top [7] = GameObject.Find ("Top (3)");

			TopImage [0] = GameObject.Find ("TopPcImage"); TopImage [1] = GameObject.Find ("TopImage");
			TopImage [2] = GameObject.Find ("TopPcImage (1)"); TopImage [3] = GameObject.Find ("TopImage (1)");
			TopImage [4] = GameObject.Find ("TopPcImage (2)"); TopImage [5] = GameObject.Find ("TopImage (2)");
			TopImage [6] = GameObject.Find ("TopPcImage (3)"); TopImage [7] = GameObject.Find ("TopImage (3)");
			// Setting zamanBekleme2 seven seconds in the past means the 10-second check in Update
			// lets the computer throw about 3 seconds after the scene starts.
			zamanBekleme2 = Time.time - 7;
			TopIlkPozisyon = new Vector3 (0, 1, -11); Top [TopSayisi].SetActive (true);
			Top [TopSayisi].transform.position = TopIlkPozisyon;
			KameraHareketDurumu = 2;
			MesafeText [TopSayisi].enabled = false;
			KameraIlkPozisyon = Kamera.transform.position; TopImage [TopSayisi].SetActive (false);
		}


        ReklamAl();
	}

	/// <summary>
	/// Only one side can act per frame, because the player branch needs OyunSirasi 0 and the
	/// computer branch needs 1. The value 3 set at round end blocks both.
	/// </summary>
	void Update()
	{
		if (tiklamaDurumu == 0 && OyunSirasi==0) {
			OkYonlendirme (); MouseButonUp ();
		}
		// The computer throws only once the previous ball has settled and the next one is placed
		// (state 2), and more than 10 seconds after the player's last throw. zamanBekleme still
		// holds the previous frame's time here.
		if (OyunSirasi == 1 && KameraHareketDurumu == 2 && zamanBekleme - zamanBekleme2 > 10) {
			PcOynasin ();}
		
		SiraKimdePanelKapatma ();
		KameraHareket ();
		TopHareketVoid ();
		SkorEkrani ();MesafeOlcme ();
		GeriTusu ();
		zaman ();
	}

	/// <summary>
	/// Shows and orients the aiming arrow from the point under the mouse. Its yaw sets the throw
	/// direction and its z scale sets the power.
	/// </summary>
	void OkYonlendirme()
	{
		if (Input.GetMouseButton (0)) {
			ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		}

		// ray is refreshed only while the button is held, so the raycast and the held-button check
		// together keep the arrow from updating on stale input.
		if (Physics.Raycast (ray, out hit) && Input.GetMouseButton (0)) {
			OK.SetActive (true);
			// Son is the hit point shifted by +11 in z, so it is measured from the launch line at
			// z = -11, where the ball sits.
			Baslangic = new Vector3 (0, 3, -11); Son = new Vector3 (hit.point.x, hit.point.y, hit.point.z + 11);
			// atan(z/x) is mapped to a yaw around the y axis. For example, a hit at x = 1, z = -10
			// gives Son = (1, _, 1), so atan = 45° and the z>0,x>0 case gives 90 - 45 = 45°,
			// pointing forward-right. A hit at x = -1 with Son.z = 1 gives -90 - (-45) = -45°.
			float bolge = Son.z / Son.x; float aci = Mathf.Rad2Deg * Mathf.Atan (bolge);
			if (Son.z > 0 && Son.x < 0) {
				aci = -90f - aci;
			} else if (Son.z > 0 && Son.x > 0){
				aci = 90f - aci;
			} else if (Son.z < 0 && Son.x < 0) {
				aci = -(aci + 90f);
			} else if (Son.z < 0 && Son.x > 0) {
					aci = -aci + 90f;
			}else if(Son.x==0){
				aci=0;
			}
			// Power grows with how far forward the hit is. For example, a hit at z = 4 gives 15/5
			// + 0.5 = 3.5, and the result is then clamped to the range 0.5 to 4.
			OK.transform.localScale = new Vector3 (1f, 1f, (hit.point.z - Baslangic.z) / 5f + 0.5f);
			OK.transform.eulerAngles = new Vector3 (0f, aci, 0f);
			if (OK.transform.localScale.z < 0.5f) {
				OK.transform.localScale = new Vector3 (1f, 1f, 0.5f);
			}if (OK.transform.localScale.z > 4) {
				OK.transform.localScale = new Vector3 (1f, 1f, 4);}
		}
    }

	/// <summary>
	/// On release, launches the current ball along the arrow's forward direction. The velocity
	/// change is the arrow length times TopHizi. It also starts the camera follow and hands the
	/// turn to the computer.
	/// </summary>
	void MouseButonUp()
	{
		if (Input.GetMouseButtonUp (0)) {
			// Relies on OyunSirasi having just run this frame, since OK's scale and rotation come
			// from the last aimed frame.
			Top [TopSayisi].GetComponent<Rigidbody> ().AddForce (OK.transform.forward * OK.transform.localScale.z*TopHizi,ForceMode.VelocityChange); 
			KameraHareketDurumu = 1;
			MesafeText [TopSayisi].enabled = true;
			OK.SetActive (false); tiklamaDurumu = 1; OyunSirasi = 1;
			zamanBekleme2 = Time.time; AtisSesCal ();
		}
    }

	/// <summary>
	/// Runs the camera per state. In state 1 it trails the ball. In state 0 it either finishes the
	/// round (last ball) or resets for the next ball.
	/// </summary>
	void KameraHareket()
	{
		if (KameraHareketDurumu == 1) {
			// Moves at 10 units per second toward a point 25 units behind the ball. Because of the
			// following clamp, the camera never goes below z = -22.
			float hiz = 10f * Time.deltaTime; Hedef = new Vector3 (Kamera.transform.position.x, Kamera.transform.position.y,
				Top [TopSayisi].transform.position.z - 25f);
			Kamera.transform.position = Vector3.MoveTowards (Kamera.transform.position, Hedef, hiz);
			if (Kamera.transform.position.z < -22) {
				Kamera.transform.position = new Vector3 (Kamera.transform.position.x, Kamera.transform.position.y, -22f);
			}
		}
		if (KameraHareketDurumu == 0) {
			// The last ball has index TopMiktar - 1 = 7. Input is blocked and all balls are held
			// still while the camera glides to view the target.
			if (TopSayisi == TopMiktar - 1) {
				tiklamaDurumu = 1;
				float hiz = 10f * Time.deltaTime; Hedef = new Vector3 (Kamera.transform.position.x, Kamera.transform.position.y, HedefObje.transform.position.z-25
					                                                    );
				Kamera.transform.position = Vector3.MoveTowards (Kamera.transform.position, Hedef, hiz);ToplariDurdur ();
				// MoveTowards lands exactly on its target, so this equality eventually holds and
				// the round-end block runs.
				if (Kamera.transform.position.z == Hedef.z) {
					OyunSirasi = 3;
					FinalScorePanel.SetActive (true);

					// The round's points are added to the static MenuScript totals, which carry
					// over between rounds. The three result checks below are mutually exclusive.
					ToplamSkorYou = You3 + You2 + You1; ToplamSkorPc = Pc3 + Pc2 + Pc1;
					MenuScript.SkorYou += ToplamSkorYou; MenuScript.SkorPc += ToplamSkorPc;
					ToplamPuanYou.text = "" + MenuScript.SkorYou; ToplamPuanPc.text = "" + MenuScript.SkorPc;
					GenelSkorYou.text = "" + MenuScript.SkorYou; GenelSkorPc.text = "" + MenuScript.SkorPc;
					Cerceve.SetActive (false);
					// The counter lives in MenuScript, so an interstitial is requested every
					// second finished round and the counter then resets.
					MenuScript.ReklamSayisi++;
					if (MenuScript.ReklamSayisi == 2) {
						StartCoroutine (ReklamiGoster ());
						MenuScript.ReklamSayisi = 0;
						Debug.Log ("Reklam");
					}
					// Level is advanced only while below 9. Reaching 9 shows the final
					// congratulation and hides the next-level button instead.
					if (MenuScript.SkorYou >= 15 && MenuScript.SkorPc < 15) {
						int a = PlayerPrefs.GetInt ("Level");if (a == 9) {
						} else
							PlayerPrefs.SetInt ("Level", a + 1);
						KazanKaybetText.enabled = true; KazanKaybetText.text = "You Win !";
						KazanKaybetText.color = Color.green; devametButonu.SetActive (false);
						nextlevelButonu.SetActive (true); AnaMenuButon.SetActive (true);
						ToplamPuanKaydet ();
						if (a == 9) {
							nextlevelButonu.SetActive (false); AnaMenuButon.transform.localPosition = new Vector3 (0, -347, 0);
							KazanKaybetText.text = "Congratulations! You're the Best Player!";
							OyunuBitirSes.Play ();
						} else {
							LevelKazanSes.Play ();
						}
					}
					if (MenuScript.SkorPc >= 15 && MenuScript.SkorYou < 15) {
						KazanKaybetText.enabled = true; KazanKaybetText.text = "You Lost!";
						KazanKaybetText.color = Color.red; devametButonu.SetActive (false);
						nextlevelButonu.SetActive (false); TekrarOynaButon.SetActive(true);
						AnaMenuButon.SetActive (true); ToplamPuanKaydet ();
						LevelKaybetSes.Play ();
					}
					if (MenuScript.SkorPc >= 15 && MenuScript.SkorYou >= 15) {
						KazanKaybetText.enabled = true; KazanKaybetText.text = "Draw !";
						KazanKaybetText.color = Color.black; devametButonu.SetActive (false);
						TekrarOynaButon.SetActive(true);AnaMenuButon.SetActive (true); ToplamPuanKaydet ();
						LevelKaybetSes.Play ();
					}
					// Leaving state 0 keeps the round-end block from running again on later
					// frames.
					KameraHareketDurumu = 2;
				}
			} else {
				// Snaps the camera back and advances to the next ball. CerceveKoy runs after
				// OyunSirasi was flipped by the throw, so the frame moves to the next thrower's
				// flag.
				Kamera.transform.position = KameraIlkPozisyon;TopSayisi++;ToplariDurdur ();
				//cerceve islemleri
				CerceveKoy();//
				if (TopSayisi < TopMiktar) {
					Top [TopSayisi].SetActive (true); Top [TopSayisi].transform.position = TopIlkPozisyon;
					KameraHareketDurumu = 2; MesafeText [TopSayisi].enabled = false;
					TopImage [TopSayisi].SetActive (false); 
				}
			}
		}
    }

	/// <summary>
	/// Two-phase stop detection on the current ball. A speed above 2 marks it as moving, and only
	/// after that does a speed below 0.5 count as stopped. This keeps a resting, unthrown ball from
	/// being seen as finished.
	/// </summary>
	void TopHareketVoid()
	{if (Top [TopSayisi].GetComponent<Rigidbody> ().velocity.magnitude > 2 && TopHareketDurumu == 0) {
			TopHareketDurumu = 1;
		}if (Top [TopSayisi].GetComponent<Rigidbody> ().velocity.magnitude < 0.5f && TopHareketDurumu == 1) {
			KameraHareketDurumu = 0; TopHareketDurumu = 0; tiklamaDurumu=0;
		}
    }
	
	/// <summary>
	/// Ranks every ball by distance to the target each frame and assigns the 3, 2 and 1 point
	/// places with their colours and labels.
	/// </summary>
	void MesafeOlcme()
	{Mesafe [0] = Vector3.Distance (HedefObje.transform.position, Top [0].transform.position);
		Mesafe [1] = Vector3.Distance (HedefObje.transform.position, Top [1].transform.position);
		Mesafe [2] = Vector3.Distance (HedefObje.transform.position, Top [2].transform.position);
		Mesafe [3] = Vector3.Distance (HedefObje.transform.position, Top [3].transform.position);
		Mesafe [4] = Vector3.Distance (HedefObje.transform.position, Top [4].transform.position);
		Mesafe [5] = Vector3.Distance (HedefObje.transform.position, Top [5].transform.position);
		Mesafe [6] = Vector3.Distance (HedefObje.transform.position, Top [6].transform.position);
		Mesafe [7] = Vector3.Distance (HedefObje.transform.position, Top [7].transform.position);
		for (int i = 0; i < TopMiktar; i++) {
			dizi [i] = Mesafe [i];
        }
		// Exchange sort in ascending order, so dizi[0] is the closest distance.
		for (int i = 0; i < TopMiktar - 1; i++) {
			for (int t = i + 1; t < TopMiktar; t++) {
				if (dizi [i] > dizi [t])
				{
					float gecici = dizi [i]; dizi [i] = dizi [t]; dizi [t] = gecici;
				}
			}
		}for (int i = 0; i < TopMiktar; i++) {
			for (int r = 0; r < TopMiktar; r++) {
				// Finds which ball index r produced each of the three smallest distances. Since
				// dizi holds copies of Mesafe values, exact equality matches. Ownership is by
				// parity of r combined with who started.
				if (dizi [i] == Mesafe [r] && i < 3) {
					if (i == 0) {
						if (OyunSirasiImage == 0) {
							if (r % 2 == 0) {
								SkorImage [0].GetComponent<Image> ().color = Color.white; FinalScoreText [0].text = "You";
								You3 = 3; Pc3 = 0;
							} else {
								SkorImage [0].GetComponent<Image> ().color = Color.blue; FinalScoreText [0].text = "Pc";
								You3 = 0; Pc3 = 3;
							}
						}
						if (OyunSirasiImage == 1) {
							if (r % 2 == 0) {
								SkorImage [0].GetComponent<Image> ().color = Color.blue; FinalScoreText [0].text = "Pc";
								Pc3 = 3; You3 = 0;
							} else {
								SkorImage [0].GetComponent<Image> ().color = Color.white; FinalScoreText [0].text = "You";
								Pc3 = 0; You3 = 3;
							}
						}
					}
					if (i == 1) {
						if (OyunSirasiImage == 0) {
							if (r % 2 == 0) {
								SkorImage [1].GetComponent<Image> ().color = Color.white; FinalScoreText [1].text = "You";
								You2 = 2; Pc2 = 0;
							} else {
								SkorImage [1].GetComponent<Image> ().color = Color.blue; FinalScoreText [1].text = "Pc";
								You2 = 0; Pc2 = 2;
							}
						}
						if (OyunSirasiImage == 1) {
							if (r % 2 == 0) {
								SkorImage [1].GetComponent<Image> ().color = Color.blue; FinalScoreText [1].text = "Pc";
								Pc2 = 2; You2 = 0;
							} else {
								SkorImage [1].GetComponent<Image> ().color = Color.white; FinalScoreText [1].text = "You";
								Pc2 = 0; You2 = 2;
							}
						}
					}
					if (i == 2) {
						if (OyunSirasiImage == 0) {
							if (r % 2 == 0) {
								SkorImage [2].GetComponent<Image> ().color = Color.white; FinalScoreText [2].text = "You";
								You1 = 1; Pc1 = 0;
							} else {
								SkorImage [2].GetComponent<Image> ().color = Color.blue; FinalScoreText [2].text = "Pc";
								You1 = 0; Pc1 = 1;
							}
						}
						if (OyunSirasiImage == 1) {
							if (r % 2 == 0) {
								SkorImage [2].GetComponent<Image> ().color = Color.blue; FinalScoreText [2].text = "Pc";
								Pc1 = 1; You1 = 0;
							} else {
								SkorImage [2].GetComponent<Image> ().color = Color.white; FinalScoreText [2].text = "You";
								Pc1 = 0; You1 = 1;
							}
						}
					}
				}
			}
		}
    }

	/// <summary>
	/// The computer's throw aims at a point 1 unit either side of the target's x. Its z is the
	/// mirror of the ball's z, so a ball at z = -11 aims at z = 11.
	/// </summary>
	void PcOynasin()
	{Vector3 HedefObjePc=new Vector3(HedefObje.transform.position.x+UnityEngine.Random.Range(-1f,1f),0,-Top[TopSayisi].transform.position.z);
		int PcTopHizi = 0;
		// Throw strength depends on the loaded scene. Integer Random.Range excludes its upper
		// bound, so scene 2 gives 10 to 27. Later scenes narrow the range, and any other scene
		// leaves it at 0.
		switch (Application.loadedLevel) {
		case 2: PcTopHizi = UnityEngine.Random.Range (10, 28);
			break;
		case 3: PcTopHizi = UnityEngine.Random.Range (10, 27);
			break;
		case 4: PcTopHizi = UnityEngine.Random.Range (10, 26);
			break;
		case 5: PcTopHizi = UnityEngine.Random.Range (10, 25);
			break;
		case 6: PcTopHizi = UnityEngine.Random.Range (11, 24);
			break;
		case 7: PcTopHizi = UnityEngine.Random.Range (11, 23);
			break;
		case 8: PcTopHizi = UnityEngine.Random.Range (12, 22);
			break;
		case 9: PcTopHizi = UnityEngine.Random.Range (12, 21);
			break;
		case 10: PcTopHizi = UnityEngine.Random.Range (13, 20);
			break;
		case 11: PcTopHizi = UnityEngine.Random.Range (13, 17);
			break;

		}
		// The force is the aim vector times (target z + PcTopHizi), in ForceMode.Force. For
		// example, aim (0.8, -1, 22) with target z 25 and PcTopHizi 15 gives a multiplier of 40,
		// so the force is (32, -40, 880).
		Top[TopSayisi].GetComponent<Rigidbody> ().AddForce ((HedefObjePc-Top[TopSayisi].transform.position) * (HedefObje.transform.position.z + PcTopHizi) );
		KameraHareketDurumu = 1;
		MesafeText [TopSayisi].enabled = true;
		OK.SetActive (false); tiklamaDurumu = 1; OyunSirasi = 0;
    }

	/// <summary>
	/// Reveals one score row per thrown ball up to three. For TopSayisi 4 and above no case
	/// matches, so all three rows stay as set at 3.
	/// </summary>
	void SkorEkrani()
	{switch (TopSayisi) {
		case 0:
			SkorImage [0].SetActive (false);
			SkorImage [1].SetActive (false);
			SkorImage [2].SetActive (false);
			break;
		case 1:
			SkorImage [0].SetActive (true);
			SkorImage [1].SetActive (false);
			SkorImage [2].SetActive (false);
			break;
		case 2:
			SkorImage [0].SetActive (true);
			SkorImage [1].SetActive (true);
			SkorImage [2].SetActive (false);
			break;
		case 3:
			SkorImage [0].SetActive (true);
			SkorImage [1].SetActive (true);
			SkorImage [2].SetActive (true);
			break;
		}
    }
	
	/// <summary>
	/// Zeroes every ball's velocity and the target's, so nothing drifts while the camera moves or
	/// the next ball is placed.
	/// </summary>
	void ToplariDurdur()
	{for (int a = 0; a < TopMiktar; a++) {
			Top [a].GetComponent<Rigidbody> ().velocity = new Vector3 (0, 0, 0);
			HedefObje.GetComponent<Rigidbody> ().velocity = new Vector3 (0, 0, 0);
		}
    }

	/// <summary>
	/// Sets the player's flag and name from the stored "BayrakNo" index, then the computer's flag
	/// fixed by scene index.
	/// </summary>
	void BayrakSec()
	{
     int a=PlayerPrefs.GetInt("BayrakNo");
		BayrakYouImage.GetComponent<Image> ().sprite = BayrakSprite [a];
		BayrakYouImage2.GetComponent<Image> ().sprite=BayrakSprite[a];
		UlkeYou.text = takimAdiString [a];
		// The random computer flag is drawn only when Tiklama.PcBayrakSec is 1, then marked 2 so
		// it is not redrawn. A clash with the player's index is moved by one.
		if (Tiklama.PcBayrakSec == 1) {
			MenuScript.randomBayrak = UnityEngine.Random.Range (0,39);
			if (MenuScript.randomBayrak == a) {
				if(MenuScript.randomBayrak == 39){
					MenuScript.randomBayrak--;}
				else
					MenuScript.randomBayrak++;
			} Tiklama.PcBayrakSec = 2;
		}
		switch (Application.loadedLevel) {
		case 2: 	BayrakPcImage.GetComponent<Image>().sprite = BayrakSprite[1];
			BayrakPcImage2.GetComponent<Image> ().sprite = BayrakSprite [1];UlkePc.text = takimAdiString [1];bayrakLevel = 1; 
			break;
		case 3:	BayrakPcImage.GetComponent<Image>().sprite = BayrakSprite[32];
			BayrakPcImage2.GetComponent<Image> ().sprite = BayrakSprite [32];UlkePc.text = takimAdiString [32];bayrakLevel = 32; 
			break;
		case 4: BayrakPcImage.GetComponent<Image> ().sprite = BayrakSprite [4];
			BayrakPcImage2.GetComponent<Image> ().sprite = BayrakSprite [4];UlkePc.text = takimAdiString [4];bayrakLevel = 4; 
			break;
		case 5: BayrakPcImage.GetComponent<Image> ().sprite = BayrakSprite [8];
			BayrakPcImage2.GetComponent<Image> ().sprite = BayrakSprite [8];UlkePc.text = takimAdiString [8];bayrakLevel = 8; 
			break;
		case 6: BayrakPcImage.GetComponent<Image> ().sprite = BayrakSprite [14];
			BayrakPcImage2.GetComponent<Image> ().sprite = BayrakSprite [14];UlkePc.text = takimAdiString [14];bayrakLevel = 14; 
			break;
		case 7: BayrakPcImage.GetComponent<Image> ().sprite = BayrakSprite [17];
			BayrakPcImage2.GetComponent<Image> ().sprite = BayrakSprite [17];UlkePc.text = takimAdiString [17];bayrakLevel = 17; 
			break;
		case 8: BayrakPcImage.GetComponent<Image> ().sprite = BayrakSprite [22];
			BayrakPcImage2.GetComponent<Image> ().sprite = BayrakSprite [22];UlkePc.text = takimAdiString [22];bayrakLevel = 22; 
			break;
		case 9: BayrakPcImage.GetComponent<Image> ().sprite = BayrakSprite [31];
			BayrakPcImage2.GetComponent<Image> ().sprite = BayrakSprite [31];UlkePc.text = takimAdiString [31];bayrakLevel = 31; 
			break;
		case 10: BayrakPcImage.GetComponent<Image> ().sprite = BayrakSprite [39];
			BayrakPcImage2.GetComponent<Image> ().sprite = BayrakSprite [39];UlkePc.text = takimAdiString [39];bayrakLevel = 39; 
			break;
		case 11:
			BayrakPcImage.GetComponent<Image> ().sprite = BayrakSprite [15];
			BayrakPcImage2.GetComponent<Image> ().sprite = BayrakSprite [15];UlkePc.text = takimAdiString [15];bayrakLevel = 15; 
			break;
		}
    }
	
	void TakimAdiBelirle()
	{takimAdiString[0] = "Albania";takimAdiString[1] = "Andorra";takimAdiString[2] = "Argentina";
		takimAdiString[3] = "Australia";takimAdiString[4] = "Austria";takimAdiString[5] = "Azerbaijan";
		takimAdiString[6] = "Belarus";takimAdiString[7] = "Belgium";takimAdiString[8] = "Brazil";
		takimAdiString[9] = "Bulgaria";takimAdiString[10] = "Croatia";takimAdiString[11] = "Czech Rep.";
		takimAdiString[12] = "Denmark";takimAdiString[13] = "Estonia";takimAdiString[14] = "Finland";
		takimAdiString[15] = "France";takimAdiString[16] = "Georgia";takimAdiString[17] = "Germany";
		takimAdiString[18] = "Greece";takimAdiString[19] = "Hungary";takimAdiString[20] = "Iceland";
		takimAdiString[21] = "Ireland";takimAdiString[22] = "Japan";takimAdiString[23] = "Korea Rep.";
		takimAdiString[24] = "Mexico";takimAdiString[25] = "Netherlands";takimAdiString[26] = "Nigeria";
		takimAdiString[27] = "Norway";takimAdiString[28] = "Poland";takimAdiString[29] = "Portugal";
		takimAdiString[30] = "Romania";takimAdiString[31] = "Russia";takimAdiString[32] = "Slovenia";
		takimAdiString[33] = "Spain";takimAdiString[34] = "Sweden";takimAdiString[35] = "Switzerland";
		takimAdiString[36] = "Turkey";takimAdiString[37] = "Ukraine";takimAdiString[38] = "United King.";
		takimAdiString[39] = "USA";
    }

	/// <summary>
	/// For the first 3 seconds, the start banner's font pulses between 70 and 85 as the step flips
	/// sign at either size. After that, the panel shrinks in x by 0.1 per frame until hidden.
	/// </summary>
	void SiraKimdePanelKapatma()
	{if (zamanBekleme - zamanBekleme3 > 3 && SiraKimdePanelDurumu == 0) {
			SiraKimdePaneli.transform.localScale = new Vector3 (SiraKimdePaneli.transform.localScale.x - 0.1f, 1, 1);
			if (SiraKimdePaneli.transform.localScale.x <= 0) {
				SiraKimdePanelDurumu = 1;
				SiraKimdePaneli.SetActive (false);
			}
		} else if(zamanBekleme - zamanBekleme3 < 3 && SiraKimdePanelDurumu == 0) {
			SiraKimdeText.fontSize = SiraKimdeText.fontSize - arttirmaMiktari;
			if (SiraKimdeText.fontSize == 85) {
				arttirmaMiktari = arttirmaMiktari * -1;
			} else if (SiraKimdeText.fontSize == 70) {
				arttirmaMiktari = arttirmaMiktari * -1;
			}
		}
    }
	
	/// <summary>
	/// Moves the highlight frame onto the flag of whoever throws next, 0 for the player and 1 for
	/// the computer.
	/// </summary>
	void CerceveKoy()
	{switch (OyunSirasi) {
		case 0: 
			Cerceve.transform.position = BayrakYouImage.transform.position;
			break;
		case 1:
			Cerceve.transform.position = BayrakPcImage.transform.position;
			break;
		}
    }

	/// <summary>
	/// Adds the player's running MenuScript score to a persistent lifetime total in PlayerPrefs.
	/// </summary>
	void ToplamPuanKaydet()
	{PlayerPrefs.SetInt ("ToplamPuan", PlayerPrefs.GetInt ("ToplamPuan") + MenuScript.SkorYou);
		print ("ToplamPuan: " + PlayerPrefs.GetInt ("ToplamPuan"));
    }

	void AtisSesCal()
	{AtisSes.Play ();
    }

	/// <summary>
	/// Called last in Update, so timing checks earlier in the frame compare against the previous
	/// frame's time.
	/// </summary>
	void zaman()
	{zamanBekleme=Time.time;
    }

	/// <summary>
	/// Escape opens the exit panel and pauses the game by setting timeScale to 0, which also stops
	/// Time.time-based waits.
	/// </summary>
	void GeriTusu()
	{if (Input.GetKey(KeyCode.Escape) ) {
			CikisPaneli.SetActive (true);Time.timeScale=0f;}
    }


    /// <summary>
    /// Creates the interstitial and starts loading it at scene start, so it has time to load before
    /// a round ends.
    /// </summary>
    void ReklamAl()
    {
        this.gecisreklami = new InterstitialAd("YOUR_AD_UNIT_ID");
        AdRequest istek = new AdRequest.Builder()
            .AddTestDevice(AdRequest.TestDeviceSimulator)
            .AddTestDevice("YOUR_TEST_DEVICE_ID_1").
                    AddTestDevice("YOUR_TEST_DEVICE_ID_2")
            .AddTestDevice("YOUR_TEST_DEVICE_ID_3")
            .Build();
        this.gecisreklami.LoadAd(istek);
    }
    /// <summary>
    /// Polls once per frame until the ad reports loaded, then shows it.
    /// </summary>
    IEnumerator ReklamiGoster()
    {
        while (!this.gecisreklami.IsLoaded())
        {
            yield return null;
        }
        this.gecisreklami.Show();
    }

    /// <summary>
    /// Releases the interstitial created in ReklamAl when this object is destroyed.
    /// </summary>
    void OnDestroy()
    {
        this.gecisreklami.Destroy();
    }
}
