/*
 * Drives a mission's in-game HUD and flow. Each frame it maps the FPSPlayer's hit points onto one
 * of three health images and toggles the pause dialog on Escape, while a coroutine types out a
 * message letter by letter. UI buttons call the public methods to pause, resume, restart, go home,
 * open doors, run the hack and move to the next level. Pausing and level completion freeze
 * Time.timeScale and show ads after a short delay. adscall and compads keep each set of ads from
 * showing twice, and hideads or resume must undo a pause.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class TextAnimation : MonoBehaviour
{
	public GameObject pauseDialog;
	public GameObject gameover;
	public GameObject objectivecompl;
	public GameObject panelgui;
	/// <summary>
	/// True once pauseads has shown the pause ads; hideads and resume clear it, so the next pause
	/// shows them again.
	/// </summary>
	bool adscall;
	/// <summary>
	/// Set after the level-complete ads are shown, so adscalling shows them at most once per scene
	/// load.
	/// </summary>
	bool compads;
	public GameObject hack;
	public GameObject hackb;
	public GameObject hackbutton;
	public GameObject doordef;
	public GameObject doorrepl;
	public GameObject doorcube;
	public GameObject doorb;
	public GameObject door2def;
	public GameObject door2repl;
	public GameObject door2cube;
	public GameObject door2b;
	public GameObject door3def;
	public GameObject door3repl;
	public GameObject door3cube;
	public GameObject door3b;
	public Text TextArea;
	public Text health;
	public Image healthimages1;
	public Image healthimage2;
	public Image healthimage3;
	public string[] stringsarray;
	public float healthind;
	int stringindex;
	int characterindex;
	public FPSPlayer objfps;
	public GameObject objpanel;
	public PlayerWeapons pwobj;
	public GameObject sniper;
	public GameObject m14;
	public GameObject pistol;
	public GameObject knife;
	public GameObject camerafp;
	public GameObject moremissiontext;
	public GameObject GateAnimation;
	public GameObject GateCamera;
	/// <summary>
	/// Seconds between typed characters in Displaytimer.
	/// </summary>
	public float speed = 0.1f;
	void Start()
	{
		adscall = false;
		compads = false;
		// Clears any ads left on screen from the previous scene.
		AdsManager.Instance.HideLargeNative();
		AdsManager.Instance.hideBanner();
		StartCoroutine(Displaytimer());
	}
	void Update()
	{
		// Dividing hit points by 100 gives a 0 to 10 scale. For example, 850 becomes 8.5, which
		// picks healthimages1 at fill 0.9, and 250 becomes 2.5, which picks healthimage2 at fill
		// 0.3.
		healthind = objfps.hitPoints;
		healthind = (healthind / 100);
		if (healthind < 0)
		{
			healthind = 0;
		}
		// Each band enables exactly one of the three images: 6 and up, above 2 and below 6, and
		// above 0 up to 2. At exactly 0 no band matches, and the images keep their last state.
		if (healthind >= 6)
		{
			healthimages1.enabled = true;
			healthimage2.enabled = false;
			healthimage3.enabled = false;
			if (healthind == 10)
			{
				healthimages1.fillAmount = 1f;
			}
			else if (healthind >= 8 && healthind < 10)
			{
				healthimages1.fillAmount = 0.9f;
			}
			else if (healthind >= 7 && healthind < 8)
			{
				healthimages1.fillAmount = 0.8f;
			}
			else
			{
				healthimages1.fillAmount = 0.7f;
			}
		}
		if (healthind > 2 && healthind < 6)
		{
			healthimage2.enabled = true;
			healthimages1.enabled = false;
			healthimage3.enabled = false;
			if (healthind > 2 && healthind < 3)
			{
				healthimage2.fillAmount = 0.3f;
			}
			else if (healthind >= 3 && healthind < 4)
			{
				healthimage2.fillAmount = 0.4f;
			}
			else if (healthind >= 4 && healthind < 6)
			{
				healthimage2.fillAmount = 0.6f;
			}
		}
		if (healthind > 0 && healthind <= 2)
		{
			healthimage3.enabled = true;
			healthimages1.enabled = false;
			healthimage2.enabled = false;
			if (healthind == 2)
			{
				healthimage3.fillAmount = 0.2f;
			}
			else if (healthind >= 1 && healthind < 2)
			{
				healthimage3.fillAmount = 0.1f;
			}
			else
			{
				healthimage3.fillAmount = 0f;
			}
		}
		// Escape is ignored while the objective-complete or game-over panel is showing.
		if (objectivecompl.activeInHierarchy || gameover.activeInHierarchy)
		{
		}
		else
		{
			if (Input.GetKeyDown(KeyCode.Escape))
			{
				if (pauseDialog.activeInHierarchy)
				{
					panelgui.SetActive(true);
					pauseDialog.SetActive(false);
					Time.timeScale = 1;
					hideads();
				}
				else
				{
					pauseDialog.SetActive(true);
					panelgui.SetActive(false);
					// Time is frozen and ads are shown 0.1 seconds later in pauseads, not here.
					Invoke("pauseads", 0.1f);
				}
			}
		}
	}
	/// <summary>
	/// Types stringsarray[stringindex] one character every speed seconds. stringindex is never
	/// changed, so only the first entry is shown. With "Go", the text becomes "", then "G", then
	/// "Go"; after that characterindex passes the length and the loop keeps waiting without
	/// writing.
	/// </summary>
	IEnumerator Displaytimer()
	{
		while (true)
		{
			yield return new WaitForSeconds(speed);
			if (characterindex > stringsarray[stringindex].Length)
				continue;
			TextArea.text = stringsarray[stringindex].Substring(0, characterindex);
			characterindex += 1;
		}
	}
	public void pausemenu()
	{
		pauseDialog.SetActive(true);
		panelgui.SetActive(false);
		Invoke("pauseads", 0.1f);
	}
	void pauseads()
	{
		// Time is frozen on every call, but the ad calls run only on the first call since the last
		// hideads or resume.
		Time.timeScale = 0;
		if (!adscall)
		{
			AdsManager.Instance.showBanner();
			AdsManager.Instance.ShowLargeNative();
			AdsManager.Instance.PauseAD();
		}
			adscall = true;
	}
	public void restart()
	{
		// Time scale is reset because a restart from the pause menu happens with time frozen.
		Application.LoadLevel(Application.loadedLevel);
		Time.timeScale = 1;
		hideads();
	}
	public void hideads()
	{
		// A pause closed before its pauseads ran must not freeze time and show the ads later.
		CancelInvoke("pauseads");
		adscall = false;
		AdsManager.Instance.HideLargeNative();
		AdsManager.Instance.hideBanner();
	}
	public void nextlevel()
	{
				// The scene name decides the exit. The first three objectives set
				// mainmenu.levelcompmenu and load scene 1 at once, while the fourth shows
				// moremissiontext and loads scene 1 through Loadmenu.
				if (Application.loadedLevelName == "Mission1 Objective1")
				{
					mainmenu.levelcompmenu = true;
						Application.LoadLevel(1);
				}
				if (Application.loadedLevelName.Equals("Mission1Objective2"))
				{
					mainmenu.levelcompmenu = true;
						Application.LoadLevel(1);
				}
				if (Application.loadedLevelName.Equals("Mission1 Objective3"))
				{
					mainmenu.levelcompmenu = true;
						Application.LoadLevel(1);
				}
				if (Application.loadedLevelName.Equals("Mission1Objective4"))
				{
					mainmenu.afterdone = true;
					objectivecompl.SetActive(false);
					moremissiontext.SetActive(true);
					StartCoroutine("Loadmenu");
				}
		AdsManager.Instance.HideLargeNative();
	}
	IEnumerator Loadmenu()
	{
		// Waits through 100 yields of WaitForSeconds(0), so moremissiontext stays visible before
		// scene 1 loads.
		for (int i = 0; i < 100; i++)
		{
			yield return new WaitForSeconds(0);
		}
		Application.LoadLevel(1);
		AdsManager.Instance.HideLargeNative();
	}
	public void home()
	{
		AdsManager.Instance.hideBanner();
		Application.LoadLevel(1);
		Time.timeScale = 1;
		hideads();
	}
	public void starthack()
	{
		// Starts the gate cutscene and swaps the hack buttons for the hack object. After 5 seconds
		// Levelcomplete runs, and 2 seconds after that Callads ends the level.
		GateAnimation.GetComponent<Animator>().enabled = true;
		GateCamera.GetComponent<Camera>().enabled = true;
		hackb.SetActive(false);
		hackbutton.SetActive(false);
		hack.SetActive(true);
		// GetInt gives 0 for a missing key, so a fresh install unlocks mission 4 too. Only values
		// below 4 are raised to 4.
		if (PlayerPrefs.GetInt("UnlockedLevel") < 4)
		{
			PlayerPrefs.SetInt("UnlockedLevel", 4);
			PlayerPrefs.Save();
		}
		Invoke("Levelcomplete", 5f);
	}
	/// <summary>
	/// Opens the first door by hiding its button, cube and default model and showing the
	/// replacement; door2func and door3func do the same for their own sets.
	/// </summary>
	public void doorfunc()
	{
		doorb.SetActive(false);
		doorcube.SetActive(false);
		doordef.SetActive(false);
		doorrepl.SetActive(true);
	}
	public void door2func()
	{
		door2b.SetActive(false);
		door2cube.SetActive(false);
		door2def.SetActive(false);
		door2repl.SetActive(true);
	}
	public void door3func()
	{
		door3b.SetActive(false);
		door3cube.SetActive(false);
		door3def.SetActive(false);
		door3repl.SetActive(true);
	}
	void Levelcomplete()
	{
		GateAnimation.SetActive(true);
		Invoke("Callads", 2f);
	}
	void Callads()
	{
		// Freezes time and swaps the HUD panel for the objective-complete panel, which also makes
		// Update ignore Escape.
		Time.timeScale = 0;
		StartCoroutine("adscalling");
		panelgui.SetActive(false);
		objectivecompl.SetActive(true);
	}
	public void continuebutton()
	{
		// Hands control back to the player by re-enabling mouse look and input, then swaps
		// objpanel for the HUD.
		camerafp.GetComponent<SmoothMouseLook>().enabled = true;
		objfps.GetComponent<InputControl>().enabled = true;
		objpanel.SetActive(false);
		panelgui.SetActive(true);
	}
	public void resume()
	{
		// Matches the Escape close path: hides the dialog, restores time, cancels a pending
		// pauseads and hides the ads.
		pauseDialog.SetActive(false);
		panelgui.SetActive(true);
		Time.timeScale = 1;
		CancelInvoke("pauseads");
		adscall = false;
		AdsManager.Instance.HideLargeNative();
		AdsManager.Instance.hideBanner();
	}
	IEnumerator adscalling()
	{
		// Waits through 30 yields of WaitForSeconds(0) before the ads appear.
		for (int i = 0; i < 30; i++)
		{
			yield return new WaitForSeconds(0);
		}
		if (!compads)
		{
			AdsManager.Instance.showBanner();
			AdsManager.Instance.ShowLargeNative();
			AdsManager.Instance.LevelCompleteAD();
		}
		compads = true;
	}
}
