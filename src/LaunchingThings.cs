/*
 * Runs one timed round of a falling-item matching game. Start picks the round length from the
 * chosen difficulty and mode, then starts two repeating loops with Invoke: FireObject spawns an
 * item about every second and ChangeMatchingButton swaps the target sprite every two seconds. Each
 * frame, Update counts the timer down and shows it, shows the losing banner when it runs out, and
 * checks the score against the win threshold for the difficulty. checkGameOver tracks how many
 * items were launched into each of seven columns and ends the round when one column gets ten. Both
 * the win and loss paths animate a banner and then destroy this component, which stops Update.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class LaunchingThings : MonoBehaviour
{
	/// <summary>
	/// Number of spawn templates. Start looks up scene objects named "Item1" to "Item{MAXSIZE}",
	/// and each index plus one is the column number passed to checkGameOver.
	/// </summary>
	public int MAXSIZE;

	private List<GameObject> arrayOfThings = new List<GameObject> ();

	public List<Sprite> arrayOfTextures = new List<Sprite> ();

	/// <summary>
	/// Items launched into columns 1 to 7, filled by checkGameOver. Reaching ten entries in any one
	/// list ends the round.
	/// </summary>
	public List<GameObject> c1 = new List<GameObject>();
	public List<GameObject> c2 = new List<GameObject>();
	public List<GameObject> c3 = new List<GameObject>();
	public List<GameObject> c4 = new List<GameObject>();
	public List<GameObject> c5 = new List<GameObject>();
	public List<GameObject> c6 = new List<GameObject>();
	public List<GameObject> c7 = new List<GameObject>();

	public GameObject bomb;
	public GameObject lucky;
	/// <summary>
	/// The bomb currently in play. FireObject spawns a new one only when this is null, so at most
	/// one exists at a time.
	/// </summary>
	public GameObject launchedBomb;
	public GameObject launchedLucky;

	/// <summary>
	/// Countdowns of ordinary spawns left before the next bomb or lucky item. FireObject lowers
	/// both after each ordinary spawn and reloads them after a special spawn.
	/// </summary>
	private int ShootBombAt = 0;
	private int ShootLuckyAt = 0;

	private float SHOOTING_SPEED;
	private float CHANGING_SPEED;
	private float LEVEL_TIME;
	private bool stopWinBanner = false;
	private bool stopLoseBanner = false;
	private int totalScore;

	/// <summary>
	/// Static, so it keeps counting losses across scene loads. It goes up for both a timeout and a
	/// full column.
	/// </summary>
	public static int LoseTime = 0;

	string minutes;
	string seconds;
	// Use this for initialization
	void Start ()
	{
		// Fixes the camera at a 2:3 width-to-height ratio. The hard-coded banner and spawn
		// positions assume this.
		Camera.main.aspect = 0.6666667f;
		TeldetixAli.HideAddBanner ();
		// Random.Range with ints leaves out the upper bound, so the first bomb comes after 6–15
		// spawns and the first lucky item after 4–9.
		ShootBombAt = Random.Range (6, 16);
		ShootLuckyAt = Random.Range (4, 10);
		for (int i = 0; i < MAXSIZE; i++) {
			arrayOfThings.Add (GameObject.Find ("Item" + (i + 1)));
		}

		// All three difficulties use the same speeds and differ only in round length, in seconds.
		// An unmatched difficulty string leaves both speeds and LEVEL_TIME at zero.
		switch (Definations.LevelmodForBalls) {
		case "easy":
			SHOOTING_SPEED = 1f;
			CHANGING_SPEED = 2f;			
			switch (MoodSelectionScene.levelFor) {
			case "SnookerBalls":
				LEVEL_TIME = 480f;
				break;
			case "Ballons":
				LEVEL_TIME = 420f;
				break;
			case "Cars":
				LEVEL_TIME = 360f;
				break;
			}
			Debug.Log ("Easy Selected......");
			// The W and L texts are labels on the winning and losing banners. Only the label for
			// the current difficulty is kept on each.
			Destroy (GameObject.Find ("WLevel2Text"));
			Destroy (GameObject.Find ("WLevel3Text"));
			Destroy (GameObject.Find ("LLevel2Text"));
			Destroy (GameObject.Find ("LLevel3Text"));
			break;
		case "medium":
			SHOOTING_SPEED = 1f;
			CHANGING_SPEED = 2f;			
			switch (MoodSelectionScene.levelFor) {
			case "SnookerBalls":
				LEVEL_TIME = 660f;
				break;
			case "Ballons":
				LEVEL_TIME = 600;
				break;
			case "Cars":
				LEVEL_TIME = 480f;
				break;
			}
			Debug.Log ("medium Selected......");
			Destroy (GameObject.Find ("WLevel1Text"));
			Destroy (GameObject.Find ("WLevel3Text"));
			Destroy (GameObject.Find ("LLevel1Text"));
			Destroy (GameObject.Find ("LLevel3Text"));
			break;
		case "hard":
			SHOOTING_SPEED = 1f;
			CHANGING_SPEED = 2f;			
			switch (MoodSelectionScene.levelFor) {
			case "SnookerBalls":
				LEVEL_TIME = 900f;
				break;
			case "Ballons":
				LEVEL_TIME = 780f;
				break;
			case "Cars":
				LEVEL_TIME = 600f;
				break;
			}
			Debug.Log ("hard Selected......");
			Destroy (GameObject.Find ("WLevel1Text"));
			Destroy (GameObject.Find ("WLevel2Text"));
			Destroy (GameObject.Find ("LLevel1Text"));
			Destroy (GameObject.Find ("LLevel2Text"));
			break;
		}
		Debug.Log ("GameStarts");
		// Both calls reschedule themselves with Invoke, so after this they repeat for as long as
		// the component exists.
		FireObject ();
		ChangeMatchingButton ();
	}

	void Update(){
		LEVEL_TIME -= Time.deltaTime;
		// Example: LEVEL_TIME 125.4 gives minutes floor(2.09) = "02" and seconds floor(5.4) =
		// "05". Once the time goes negative, such as -0.3, both become "-01", and int.Parse still
		// reads them as values ≤ 0.
		minutes = Mathf.Floor (LEVEL_TIME / 60).ToString("00");
		// Seconds are floored like minutes, so 59.6 prints as "59". Loss triggers once minutes and
		// seconds both parse to zero or less, which can be up to a second before LEVEL_TIME
		// actually reaches zero.
		seconds = Mathf.Floor ((LEVEL_TIME) % 60).ToString("00");

		//LossCode
		if (int.Parse (minutes) <= 0 && int.Parse (seconds) <= 0 && !stopLoseBanner) {
			// Set before the banner animation starts so the loss path runs only once. From then on
			// the else branch stops updating the timer texts.
			stopLoseBanner = true;
			LoseTime++;
			// Removes the text for the other way to lose, a full column (see checkGameOver), so
			// the banner shows only the timeout message.
			Destroy (GameObject.Find ("ScreenFilledText"));

			GameObject.Find ("LosingBanner").transform.DOJump (new Vector3 (0.18f, 0.23f, 0f), 1, 1, 1, false).OnComplete ( () => {
				// Destroying this component when the jump ends stops Update.
				Destroy (this);			
			});
			Debug.Log ("Game Over");
		} else {
			GameObject.Find ("mintText").GetComponent <Text>().text = minutes;
			GameObject.Find ("secText").GetComponent <Text>().text = seconds;
		}

		//WinCode
		if (MoodSelectionScene.levelFor   == "SnookerBalls" && !(stopWinBanner)) {
			// The win check runs separately from the loss check and only until stopWinBanner is
			// set. The thresholds are 3000, 4500 and 6000 points for easy, medium and hard in
			// every mode. The score is read back from the on-screen ScoreText, so that text must
			// always hold a plain integer.
			switch (Definations.LevelmodForBalls) {
			case "easy":
				if (int.Parse (GameObject.Find ("ScoreText").GetComponent <Text>().text) >= 3000) {
					stopWinBanner = true;
					GameObject.Find ("WonBanner").transform.DOJump (new Vector3 (0.18f, 0.23f, 0f), 1f, 1, 1f, false).OnComplete ( () => {
						// When the banner lands, the round's score is added to the saved total for
						// this mode. This branch uses the default tween ease, while the others use
						// InBack.
						totalScore = PlayerPrefs.GetInt("SnookerBallScore");
						totalScore += int.Parse (GameObject.Find ("ScoreText").GetComponent <Text>().text);
						PlayerPrefs.SetInt("SnookerBallScore",totalScore );
						Destroy (this);			
					});
				}
				break;
			case "medium":
				if (int.Parse (GameObject.Find ("ScoreText").GetComponent <Text>().text) >= 4500) {
					stopWinBanner = true;
					GameObject.Find ("WonBanner").transform.DOJump (new Vector3 (0.18f, 0.23f, 0f), 1f, 1, 1f, false).SetEase(Ease.InBack).OnComplete ( () => {
						totalScore = PlayerPrefs.GetInt("SnookerBallScore");
						totalScore += int.Parse (GameObject.Find ("ScoreText").GetComponent <Text>().text);
						PlayerPrefs.SetInt("SnookerBallScore",totalScore);
						Destroy (this);			
					});
				}
				break;
			case "hard":
				if (int.Parse (GameObject.Find ("ScoreText").GetComponent <Text>().text) >= 6000) {
					stopWinBanner = true;
					GameObject.Find ("WonBanner").transform.DOJump (new Vector3 (0.18f, 0.23f, 0f), 1f, 1, 1f, false).SetEase(Ease.InBack).OnComplete ( () => {
						totalScore = PlayerPrefs.GetInt("SnookerBallScore");
						totalScore += int.Parse (GameObject.Find ("ScoreText").GetComponent <Text>().text);
						PlayerPrefs.SetInt("SnookerBallScore",totalScore);
						Destroy (this);			
					});
				}
				break;
			}
		} else if (MoodSelectionScene.levelFor   == "Ballons" && !(stopWinBanner)) {
			switch (Definations.LevelmodForBalls) {
			case "easy":
				if (int.Parse (GameObject.Find ("ScoreText").GetComponent <Text>().text) >= 3000) {
					stopWinBanner = true;
					GameObject.Find ("WonBanner").transform.DOJump (new Vector3 (0.18f, 0.23f, 0f), 1f, 1, 1f, false).SetEase(Ease.InBack).OnComplete ( () => {
						totalScore = PlayerPrefs.GetInt("BallonScore");
						totalScore += int.Parse (GameObject.Find ("ScoreText").GetComponent <Text>().text);
						PlayerPrefs.SetInt("BallonScore",totalScore);
						Destroy (this);			
					});
				}
				break;
			case "medium":
				if (int.Parse (GameObject.Find ("ScoreText").GetComponent <Text>().text) >= 4500) {
					stopWinBanner = true;
					GameObject.Find ("WonBanner").transform.DOJump (new Vector3 (0.18f, 0.23f, 0f), 1f, 1, 1f, false).SetEase(Ease.InBack).OnComplete ( () => {
						totalScore = PlayerPrefs.GetInt("BallonScore");
						totalScore += int.Parse (GameObject.Find ("ScoreText").GetComponent <Text>().text);
						PlayerPrefs.SetInt("BallonScore",totalScore);
						Destroy (this);			
					});
				}
				break;
			case "hard":
				if (int.Parse (GameObject.Find ("ScoreText").GetComponent <Text>().text) >= 6000) {
					stopWinBanner = true;
					GameObject.Find ("WonBanner").transform.DOJump (new Vector3 (0.18f, 0.23f, 0f), 1f, 1, 1f, false).SetEase(Ease.InBack).OnComplete ( () => {
						totalScore = PlayerPrefs.GetInt("BallonScore");
						totalScore += int.Parse (GameObject.Find ("ScoreText").GetComponent <Text>().text);
						PlayerPrefs.SetInt("BallonScore",totalScore);
						Destroy (this);			
					});
				}
				break;
			}
		} else if (MoodSelectionScene.levelFor   == "Cars" && !(stopWinBanner)) {
			switch (Definations.LevelmodForBalls) {
			case "easy":
				if (int.Parse (GameObject.Find ("ScoreText").GetComponent <Text>().text) >= 3000) {
					stopWinBanner = true;
					GameObject.Find ("WonBanner").transform.DOJump (new Vector3 (0.18f, 0.23f, 0f), 1f, 1, 1f, false).SetEase(Ease.InBack).OnComplete ( () => {
						totalScore = PlayerPrefs.GetInt("CarsScore");
						totalScore += int.Parse (GameObject.Find ("ScoreText").GetComponent <Text>().text);
						PlayerPrefs.SetInt("CarsScore",totalScore);
						Destroy (this);			
					});
				}
				break;
			case "medium":
				if (int.Parse (GameObject.Find ("ScoreText").GetComponent <Text>().text) >= 4500) {
					stopWinBanner = true;
					GameObject.Find ("WonBanner").transform.DOJump (new Vector3 (0.18f, 0.23f, 0f), 1f, 1, 1f, false).SetEase(Ease.InBack).OnComplete ( () => {
						totalScore = PlayerPrefs.GetInt("CarsScore");
						totalScore += int.Parse (GameObject.Find ("ScoreText").GetComponent <Text>().text);
						PlayerPrefs.SetInt("CarsScore",totalScore);
						Destroy (this);			
					});
				}
				break;
			case "hard":
				if (int.Parse (GameObject.Find ("ScoreText").GetComponent <Text>().text) >= 6000) {
					stopWinBanner = true;
					GameObject.Find ("WonBanner").transform.DOJump (new Vector3 (0.18f, 0.23f, 0f), 1f, 1, 1f, false).SetEase(Ease.InBack).OnComplete ( () => {
						totalScore = PlayerPrefs.GetInt("CarsScore");
						totalScore += int.Parse (GameObject.Find ("ScoreText").GetComponent <Text>().text);
						PlayerPrefs.SetInt("CarsScore",totalScore);
						Destroy (this);			
					});
				}
				break;
			}
		}
	}

	public void ChangeMatchingButton ()
	{
		// Clears ThingDetecting's stop flag each cycle before the new target sprite is shown.
		ThingDetecting.stopChangeMatchingButton = false;
		// arrayOfTextures needs at least one sprite. FireObject draws items from the same list, so
		// every spawned item can match some target.
		int randomIndex = Random.Range (0, arrayOfTextures.Count);
		GameObject.Find ("itemToChange").GetComponent<SpriteRenderer> ().sprite = arrayOfTextures [randomIndex];
		// Repeats every CHANGING_SPEED seconds.
		Invoke ("ChangeMatchingButton", CHANGING_SPEED);
	}

	//random susally goes from 0 ->  < length.
	public void FireObject ()
	{
		// Ordinary items are launched only while both counters are above zero. When both reach
		// zero on the same tick, the bomb branch wins and the lucky counter stays at zero until
		// the next tick.
		if (ShootBombAt != 0 && ShootLuckyAt != 0) {
			int randThing = Random.Range (0, arrayOfThings.Count);
			int randTexture = Random.Range (0, arrayOfTextures.Count);
			// Clones a template item in place and gives it a random sprite. Its x position is
			// saved for the stick animation.
			GameObject Thing = Instantiate (arrayOfThings [randThing]);
			Thing.GetComponent<SpriteRenderer>().sprite = arrayOfTextures[randTexture];
			float positionForStick=Thing.transform.position.x;
			// Gravity is negative on every kind of item, so items rise. "balls" get physics at
			// once, and the other tags first play a 0.5–1 s intro tween.
			if (Thing.transform.tag == "balls") {
				Thing.GetComponent<CircleCollider2D> ().enabled = true;
				Thing.GetComponent <Rigidbody2D>().gravityScale = -0.1F;
			} else if(Thing.transform.tag == "SnookerBall" && Thing!=null){
				Thing.transform.DOMoveY (-3.866f, 0.5f).OnComplete (() => {
					// These callbacks run later, and by then the item may have been destroyed.
					// Unity's overloaded null check is what stops them from touching a dead
					// object.
					if(Thing!=null){
					GameObject stick = Instantiate(GameObject.Find("Stick"));
					stick.transform.DOMoveX (positionForStick, 0.5f);
					stick.transform.DOMoveY (-6.73f, 0.5f).OnComplete (() => {
						stick.transform.DOMoveY (-7.05f, 0.5f).OnComplete (() => {
							GameObject.Find("VegetableCut").GetComponent<AudioSource>().Play();
							stick.transform.DOMoveY (-6.73f, 0.5f).OnComplete (() => {
								if(Thing!=null){
								Thing.GetComponent<CircleCollider2D>().enabled=true;
								Thing.GetComponent <Rigidbody2D>().gravityScale = -0.7F;}
								Destroy(stick);
							});
						});
					});
				}});
			}else if(Thing.transform.tag == "Ballons" && Thing!=null){
				// Balloons grow to scale 0.7 while moving up over the same second, and only get
				// physics when the scale tween ends.
				GameObject.Find("baloon-filling").GetComponent<AudioSource>().Play();
				Thing.GetComponent<SpriteRenderer>().enabled=true;
				Thing.transform.DOMoveY (-3.73f, 1f);
				Thing.transform.DOScale (0.7f, 1f).OnComplete (() => {
					if(Thing!=null){
					Thing.GetComponent<CircleCollider2D> ().enabled = true;
					Thing.GetComponent <Rigidbody2D>().gravityScale = -0.7F;
					}
				});
			}else if(Thing.transform.tag == "Cars" && Thing!=null){
				Thing.GetComponent<SpriteRenderer>().enabled=true;
				Thing.transform.DOMoveY (-3.73f, 1f).OnComplete (() => {
					if(Thing!=null){
					Thing.GetComponent<CircleCollider2D> ().enabled = true;
					Thing.GetComponent <Rigidbody2D>().gravityScale = -0.7F;
					}
				});
			}
			// The column is recorded as soon as the item spawns, before its intro animation ends.
			// randThing is zero-based and columns start at 1.
			checkGameOver (Thing,randThing+1);
			ShootLuckyAt--;
			ShootBombAt--;
		}else if(ShootBombAt == 0){
			// A new bomb spawns only if the last one is gone. If it is still alive, this tick
			// spawns nothing and the countdown reloads to 7–15.
			if (launchedBomb == null) {
				int randThing = Random.Range (0, arrayOfThings.Count);
				GameObject bombThing = Instantiate (bomb);
				launchedBomb = bombThing;
				bombThing.transform.position = arrayOfThings [randThing].transform.position;
				// Bombs start 0.7 units above their template item, while lucky items start exactly
				// on theirs.
				bombThing.transform.position = new Vector3 (bombThing.transform.position.x, bombThing.transform.position.y + 0.7f, bombThing.transform.position.z);
				// SetLoops(-1) keeps the bomb wobbling until it is destroyed.
				bombThing.transform.DOShakeRotation (1f, 90f, 10, 90).SetLoops (-1);
				bombThing.GetComponent <Rigidbody2D>().gravityScale = -0.1F;
				bombThing.GetComponent<CircleCollider2D> ().enabled = true;
				checkGameOver (bombThing, randThing+1);
				ShootBombAt = Random.Range (7, 16);
			} else {
				ShootBombAt = Random.Range (7, 16);
			}

		}else if(ShootLuckyAt == 0){
			if (launchedLucky == null) {
				int randThing = Random.Range (0, arrayOfThings.Count);
				GameObject luckyThing = Instantiate (lucky);
				launchedLucky = luckyThing;
				luckyThing.transform.position = arrayOfThings [randThing].transform.position;
				luckyThing.transform.DOShakeRotation (1f, 90f, 10, 90).SetLoops (-1);
				luckyThing.GetComponent <Rigidbody2D>().gravityScale = -0.1F;
				luckyThing.GetComponent<CircleCollider2D> ().enabled = true;
				checkGameOver (luckyThing, randThing+1);
				// Range (10, 12) gives 10 or 11 spawns until the next lucky item.
				ShootLuckyAt = Random.Range (10, 12);
			} else {
				ShootLuckyAt = Random.Range (10, 12);
			}

		}
		// Repeats every SHOOTING_SPEED seconds, including on ticks that spawned nothing.
		Invoke ("FireObject", SHOOTING_SPEED);
	}

	/// <summary>
	/// Adds the launched object to its column's list and ends the round on the tenth entry. A
	/// column number outside 1–7 matches no case and is ignored.
	/// </summary>
	public void checkGameOver (GameObject Thing, int column)
	{
		switch (column) {
		case 1:
			c1.Add(Thing);
			Debug.Log ("Size of c1 = "+c1.Count);
			// The check is == 10, so each column can trigger the loss only once. Later additions
			// take the count past 10 without triggering it again.
			if (c1.Count == 10) {
				Debug.Log ("Game Over");
				GameObject.Find ("Spiral_PS").GetComponent <ParticleSystem> ().Play ();
				// Sets a static flag read by ThingDetecting, then counts the loss and shows the
				// losing banner.
				ThingDetecting.gameOver = true;
				LoseTime++;
				// Removes the timeout text so the losing banner shows the full-column message
				// instead.
				Destroy(GameObject.Find("timeOverText"));
				GameObject.Find ("LosingBanner").transform.DOJump (new Vector3 (0.18f, 0.23f, 0f), 1f, 1, 1f, false).OnComplete (() => {
					Destroy (this);			
				});
			}
			break;
		case 2:
			c2.Add(Thing);
			Debug.Log ("Size of c2 = "+c2.Count);
			if (c2.Count == 10) {
				Debug.Log ("Game Over");
				GameObject.Find ("Spiral_PS").GetComponent <ParticleSystem> ().Play ();
				ThingDetecting.gameOver = true;
				LoseTime++;
				Destroy(GameObject.Find("timeOverText"));
				GameObject.Find ("LosingBanner").transform.DOJump (new Vector3 (0.18f, 0.23f, 0f), 1f, 1, 1f, false).OnComplete (() => {
					Destroy (this);			
				});
			}
			break;
		case 3:
			c3.Add(Thing);
			Debug.Log ("Size of c3 = "+c3.Count);
			if(c3.Count==10){
				Debug.Log ("Game Over");
				GameObject.Find ("Spiral_PS").GetComponent <ParticleSystem> ().Play ();
				ThingDetecting.gameOver = true;
				LoseTime++;
				Destroy(GameObject.Find("timeOverText"));
				GameObject.Find ("LosingBanner").transform.DOJump (new Vector3 (0.18f, 0.23f, 0f), 1f, 1, 1f, false).OnComplete (() => {
					Destroy (this);			
				});
			}
			break;
		case 4:
			c4.Add(Thing);
			Debug.Log ("Size of c4 = "+c4.Count);
			if(c4.Count==10){
				Debug.Log ("Game Over");
				GameObject.Find ("Spiral_PS").GetComponent <ParticleSystem> ().Play ();
				ThingDetecting.gameOver = true;
				LoseTime++;
				Destroy(GameObject.Find("timeOverText"));
				GameObject.Find ("LosingBanner").transform.DOJump (new Vector3 (0.18f, 0.23f, 0f), 1f, 1, 1f, false).OnComplete (() => {
					Destroy (this);			
				});
			}
			break;
		case 5:
			c5.Add(Thing);
			Debug.Log ("Size of c5 = "+c5.Count);
			if(c5.Count==10){
				Debug.Log ("Game Over");
				GameObject.Find ("Spiral_PS").GetComponent <ParticleSystem> ().Play ();
				ThingDetecting.gameOver = true;
				LoseTime++;
				Destroy(GameObject.Find("timeOverText"));
				GameObject.Find ("LosingBanner").transform.DOJump (new Vector3 (0.18f, 0.23f, 0f), 1f, 1, 1f, false).OnComplete (() => {
					Destroy (this);			
				});
			}
			break;
		case 6:
			c6.Add(Thing);
			Debug.Log ("Size of c6 = "+c6.Count);
			if(c6.Count==10){
				Debug.Log ("Game Over");
				GameObject.Find ("Spiral_PS").GetComponent <ParticleSystem> ().Play ();
				ThingDetecting.gameOver = true;
				LoseTime++;
				Destroy(GameObject.Find("timeOverText"));
				GameObject.Find ("LosingBanner").transform.DOJump (new Vector3 (0.18f, 0.23f, 0f), 1f, 1, 1f, false).OnComplete (() => {
					Destroy (this);			
				});
			}
			break;
		case 7:
			c7.Add(Thing);
			Debug.Log ("Size of c7 = "+c7.Count);
			if(c7.Count==10){
				Debug.Log ("Game Over");
				GameObject.Find ("Spiral_PS").GetComponent <ParticleSystem> ().Play ();
				ThingDetecting.gameOver = true;
				LoseTime++;
				Destroy(GameObject.Find("timeOverText"));
				GameObject.Find ("LosingBanner").transform.DOJump (new Vector3 (0.18f, 0.23f, 0f), 1f, 1, 1f, false).OnComplete (() => {
					Destroy (this);			
				});
			}
			break;
		}
	}
}
