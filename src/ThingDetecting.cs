/*
 * Handles taps on the launched game objects and their collisions, turning each tap into a score
 * change, a removal, a particle burst and a sound. OnMouseDown compares the tapped object's sprite
 * name with the sprite shown on "itemToChange". A match removes the object, a bomb tap clears a
 * cross of objects through destoryBombArea, a lucky tap may clear every match at once, and a wrong
 * ball, snooker ball, balloon or car tap costs points. Every removal also takes the object out of
 * the c1 to c7 lists on the LaunchingThings component of "bg", which
 * removingClickedObjectFromArray and destoryBombArea edit in place. The score lives only as the
 * text of "ScoreText", which is read, parsed and rewritten whenever a "+10" or "-5" popup clone
 * finishes its DOTween animation, and every scene object is reached by name through
 * GameObject.Find.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Attached to each tappable object. All copies share the two static flags below, so setting either
/// one affects every copy at once, while the lists they edit belong to the single LaunchingThings
/// component on "bg".
/// </summary>
public class ThingDetecting : MonoBehaviour
{
    /// <summary>
    /// Set to true after every tap that removes something: a match, a bomb detonation or a lucky
    /// tap. Nothing in this class reads it or sets it back to false.
    /// </summary>
    public static bool stopChangeMatchingButton = false;
    /// <summary>
    /// While true, OnMouseDown does nothing at all, so no tap changes the score or the lists,
    /// including wrong-tap penalties. This class only reads it.
    /// </summary>
    public static bool gameOver = false;

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Restores the idle face: it shows the "smileOfTheCharacter" sprite and hides both the
    /// "mouthME" and "smileME" meshes. It is scheduled by name through Invoke one second after a
    /// wrong tap's -5 popup lands, so renaming it would leave that Invoke string pointing at
    /// nothing.
    /// </summary>
    public void stopMouth(){
		// Each lookup uses GameObject.Find, which only sees active objects, so all three named
		// objects must be active when this runs or the GetComponent call fails on null.
		GameObject.Find("smileOfTheCharacter").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("mouthME").GetComponent<SkinnedMeshRenderer>().enabled = false;
		GameObject.Find("smileME").GetComponent<SkinnedMeshRenderer>().enabled = false;
		Debug.Log("Mouth Stoped");
	} 


	/// <summary>
	/// Unity calls this when the mouse button is pressed over this object's collider. The decision
	/// rests on sprite names first and tags second: a matching sprite is always removed whatever
	/// its tag, and the tag only picks the outcome when the names differ. Trace: with
	/// "itemToChange" showing sprite "X", tapping a ball showing "X" takes the first branch, and
	/// tapping a ball showing "Y" takes the penalty branch at the end.
	/// </summary>
	private void OnMouseDown()
    {
		// Once gameOver is set, the whole handler is skipped, so late taps neither score nor cost
		// points.
		if (!gameOver) { 

			// Compares the sprite assets' name strings, not the sprite objects, so two different
			// sprites that share a name count as a match. Both renderers must have a sprite
			// assigned, or reading the name throws.
			if (gameObject.GetComponent<SpriteRenderer>().sprite.name == GameObject.Find("itemToChange").GetComponent<SpriteRenderer>().sprite.name)
            {
				// Only these four tags earn a +10 popup. A matching object with any other tag, for
				// example a bomb or lucky whose sprite equals the target, is still removed below
				// but earns nothing.
				if (transform.tag == "balls" || transform.tag == "SnookerBall" || transform.tag == "Ballons" || transform.tag == "Cars") { 
					// Clones the "+10" template found in the scene and places the clone on the
					// tapped object. The template must be active for GameObject.Find to see it,
					// and the clone starts at the template's scale before DOScale grows it to 1.
					GameObject plusTemp = Instantiate(GameObject.Find("+10"));
					plusTemp.transform.position = gameObject.transform.position;
					// Points are credited only when the popup finishes: 0.5 s to scale to 1, then
					// a 1 s single jump of height 1 to the fixed point (-2.22, 4.05, 0), so they
					// land about 1.5 s after the tap. The tweens run on the clone's transform, so
					// destroying this object a few lines below does not stop them.
					plusTemp.transform.DOScale(1f, 0.5f).OnComplete(() =>{
						// DOJump arguments are end position, jump power, number of jumps and
						// duration, so this is one arc lasting one second.
						plusTemp.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
							Destroy(plusTemp);
							// The score is kept only as UI text: it is parsed, raised and written
							// back. With "40" showing, this makes it "50". int.Parse throws if the
							// text is not a whole number. Each callback reads the value current
							// when it runs, so overlapping popups add up rather than overwrite
							// each other.
							int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
							score += 10;
							GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
						});
					});
				}

		                
                // Log line only. The object name is concatenated with no space before "Clicked!".
                Debug.Log("" + transform.name + "Clicked!");
                // The position is captured first and reused to place the shared "Hit_PS" burst
                // after this object is handed to Destroy.
                Vector3 tappedPosition = gameObject.transform.position;
                // Drops the object from whichever LaunchingThings list holds it before destroying
                // it, so that list does not keep pointing at a destroyed object. This must come
                // before any code that walks the lists in the same frame.
                removingClickedObjectFromArray(gameObject);
                Destroy(gameObject);
                // A plain match moves and plays the single scene "Hit_PS" system, whereas the bomb
                // and hard-lucky paths clone it, so successive plain matches all share this one
                // burst object, moved to each new spot.
                GameObject.Find("Hit_PS").transform.position = tappedPosition;
                GameObject.Find("Hit_PS").GetComponent<ParticleSystem>().Play();
                // The "sparkle" AudioSource is shared by plain matches and lucky taps.
                GameObject.Find("sparkle").GetComponent<AudioSource>().Play();

                // Marks that a removal happened. The bomb and lucky branches set it the same way.
                stopChangeMatchingButton = true;

            }

        
            else if (gameObject.GetComponent<SpriteRenderer>().sprite.name != GameObject.Find("itemToChange").GetComponent<SpriteRenderer>().sprite.name) {
				// Reached whenever the names differ. A bomb reacts only after ForBomb.bombCollided
				// has been set elsewhere; tapping it earlier falls through every branch and
				// nothing happens. The flag is cleared at the end of this block, so each time it
				// is set allows one detonation.
				if (transform.tag == "bomb" &&  ForBomb.bombCollided)
				{ 

					// The blast sound plays first; "bombSound" below is a second, separate sound
					// for the same tap.
					GameObject.Find("bombBlast").GetComponent<AudioSource>().Play(); 
					// Must run while the bomb is still in its list, because destoryBombArea finds
					// the bomb's list and index first. It then empties that whole list, bomb
					// included, so the removingClickedObjectFromArray call below finds no list
					// left to remove it from.
					destoryBombArea(gameObject); 
					// Clears LaunchingThings' reference to the launched bomb so it no longer
					// points at this object once it is destroyed.
					GameObject.Find("bg").GetComponent<LaunchingThings>().launchedBomb = null; 


					Debug.Log("" + transform.name + " Clicked!");

					// Object.Destroy is deferred to the end of the frame, so the bomb's position
					// is still readable here even though destoryBombArea has already passed it to
					// Destroy.
					Vector3 _tappedPosition = gameObject.transform.position;

					// With the bomb already gone from its list, this call checks all seven lists,
					// finds none containing it, and changes nothing.
					removingClickedObjectFromArray(gameObject);
					Destroy(gameObject);
					// The bomb uses its own "Gud" particle system instead of "Hit_PS", moved to
					// and played at the bomb's spot.
					GameObject.Find("Gud").transform.position = _tappedPosition;
					GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
					// Second sound for the detonation, after "bombBlast" above.
					GameObject.Find("bombSound").GetComponent<AudioSource>().Play();
					stopChangeMatchingButton = true;

					// Cleared only after the blast, so the same collision flag cannot set off a
					// second detonation on a later tap.
					ForBomb.bombCollided = false;
				}

				else if (transform.tag == "lucky") {
					// A lucky object never matches the target here, since equal names take the
					// first branch. Its reward depends on Definations.LevelmodForBalls: "easy"
					// adds 50 at once, "hard" clears every object matching the target, and any
					// other value gives no points. In all three cases the lucky object is removed.
					if (Definations.LevelmodForBalls == "easy")
					{
						// Unlike the popups, this bonus is applied immediately with no animation:
						// "120" becomes "170". The same int.Parse rule applies to the text.
						int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
						score += 50;
						GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
					}
					// The lucky sound plays in every mode, before any sweep starts.
					GameObject.Find("luckySound").GetComponent<AudioSource>().Play();
					Debug.Log("" + transform.name + "Clicked!");
					// Clears LaunchingThings' reference to the launched lucky object before this
					// object is destroyed.
					GameObject.Find("bg").GetComponent<LaunchingThings>().launchedLucky = null; 
					// Captured before the sweeps so the shared burst can be placed on the lucky
					// object at the end.
					Vector3 tappedPosition = gameObject.transform.position;

					// Hard mode scans c1 to c7 in turn and removes every object whose sprite name
					// equals the target's, as if each had been tapped, whatever its tag. Each one
					// is worth 10 points when its popup lands.
					if (Definations.LevelmodForBalls == "hard")
					{
						// The loop bound is re-read on each pass because the list shrinks inside
						// the loop.
						for (int j = 0; j < GameObject.Find("bg").GetComponent<LaunchingThings>().c1.Count; j++)
						{
							// Uses the same sprite-name test as a direct tap, applied to each
							// entry of c1.
							if (GameObject.Find("bg").GetComponent<LaunchingThings>().c1[j].GetComponent<SpriteRenderer>().sprite.name == GameObject.Find("itemToChange").GetComponent<SpriteRenderer>().sprite.name)
							{
								// The entry is held in a local because the list is changed before
								// the effects finish.
								GameObject tempC1toTap = GameObject.Find("bg").GetComponent<LaunchingThings>().c1[j];
								// Each hit gets its own cloned burst, destroyed after one second,
								// so several bursts can play at once at different spots.
								GameObject tempPsToDestroy = Instantiate(GameObject.Find("Hit_PS"));
								// Each hit also gets its own "+10" clone, so every removed object
								// credits its own 10 points.
								GameObject tempText = Instantiate(GameObject.Find("+10"));

								tempPsToDestroy.transform.position = tempC1toTap.transform.position;
								tempText.transform.position = tempC1toTap.transform.position;
								tempPsToDestroy.GetComponent<ParticleSystem>().Play();

								// The clone is destroyed after one second whether or not its
								// particles have finished.
								Destroy(tempPsToDestroy, 1f);
								// Removing shifts every later entry down one place, which is why
								// the scan restarts below.
								GameObject.Find("bg").GetComponent<LaunchingThings>().c1.Remove(tempC1toTap);
								Destroy(tempC1toTap);

								// Restarts the scan at index 0, because the loop's ++ turns -1
								// into 0, so no entry is skipped after the shift. Trace: c1 holds
								// [A, X, B, X] with X matching. X at 1 is removed, leaving [A, B,
								// X]; the scan restarts, reaches X at 2 and removes it, restarts
								// again, and ends after A and B fail.
								j = -1;

								// The popup is created at the removed object's position, and the
								// 10 points arrive about 1.5 s later when the jump completes.
								tempText.transform.DOScale(1f, 0.5f).OnComplete(() => {
									// Ends at the same fixed point as every other popup.
									tempText.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
										Destroy(tempText);
										// Each landing popup adds 10 to whatever the text shows at
										// that moment: three matches take "50" to "80" over their
										// three landings.
										int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
										score += 10;
										GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
									});
								});

							}
						}

						// The same sweep for c2. The seven loops are identical apart from the
						// list, so a change to the reward or the effects has to be made in each of
						// them.
						for (int j = 0; j < GameObject.Find("bg").GetComponent<LaunchingThings>().c2.Count; j++)
						{
							// Same target comparison as the c1 sweep, against entries of c2.
							if (GameObject.Find("bg").GetComponent<LaunchingThings>().c2[j].GetComponent<SpriteRenderer>().sprite.name == GameObject.Find("itemToChange").GetComponent<SpriteRenderer>().sprite.name)
							{
								GameObject tempC2toTap = GameObject.Find("bg").GetComponent<LaunchingThings>().c2[j];
								GameObject tempPsToDestroy = Instantiate(GameObject.Find("Hit_PS"));
								GameObject tempText = Instantiate(GameObject.Find("+10"));

								tempPsToDestroy.transform.position = tempC2toTap.transform.position;
								tempText.transform.position = tempC2toTap.transform.position;
								tempPsToDestroy.GetComponent<ParticleSystem>().Play();

								Destroy(tempPsToDestroy, 1f);
								GameObject.Find("bg").GetComponent<LaunchingThings>().c2.Remove(tempC2toTap);
								Destroy(tempC2toTap);

								j = -1;

								tempText.transform.DOScale(1f, 0.5f).OnComplete(() => {
									tempText.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
										Destroy(tempText);
										int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
										score += 10;
										GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
									});
								});

							}
						}

						// Sweep of c3, with the same restart-at-zero rule after each removal.
						for (int j = 0; j < GameObject.Find("bg").GetComponent<LaunchingThings>().c3.Count; j++)
						{
							if (GameObject.Find("bg").GetComponent<LaunchingThings>().c3[j].GetComponent<SpriteRenderer>().sprite.name == GameObject.Find("itemToChange").GetComponent<SpriteRenderer>().sprite.name)
							{
								GameObject tempC3toTap = GameObject.Find("bg").GetComponent<LaunchingThings>().c3[j];
								GameObject tempPsToDestroy = Instantiate(GameObject.Find("Hit_PS"));
								GameObject tempText = Instantiate(GameObject.Find("+10"));

								tempPsToDestroy.transform.position = tempC3toTap.transform.position;
								tempText.transform.position = tempC3toTap.transform.position;
								tempPsToDestroy.GetComponent<ParticleSystem>().Play();

								Destroy(tempPsToDestroy, 1f);
								GameObject.Find("bg").GetComponent<LaunchingThings>().c3.Remove(tempC3toTap);
								Destroy(tempC3toTap);

								j = -1;

								tempText.transform.DOScale(1f, 0.5f).OnComplete(() => {
									tempText.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
										Destroy(tempText);
										int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
										score += 10;
										GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
									});
								});

							}
						}

						// Sweep of c4. An empty list skips the loop entirely because Count is 0.
						for (int j = 0; j < GameObject.Find("bg").GetComponent<LaunchingThings>().c4.Count; j++)
						{
							if (GameObject.Find("bg").GetComponent<LaunchingThings>().c4[j].GetComponent<SpriteRenderer>().sprite.name == GameObject.Find("itemToChange").GetComponent<SpriteRenderer>().sprite.name)
							{
								GameObject tempC4toTap = GameObject.Find("bg").GetComponent<LaunchingThings>().c4[j];
								GameObject tempPsToDestroy = Instantiate(GameObject.Find("Hit_PS"));
								GameObject tempText = Instantiate(GameObject.Find("+10"));

								tempPsToDestroy.transform.position = tempC4toTap.transform.position;
								tempText.transform.position = tempC4toTap.transform.position;
								tempPsToDestroy.GetComponent<ParticleSystem>().Play();

								Destroy(tempPsToDestroy, 1f);
								GameObject.Find("bg").GetComponent<LaunchingThings>().c4.Remove(tempC4toTap);
								Destroy(tempC4toTap);

								j = -1;

								tempText.transform.DOScale(1f, 0.5f).OnComplete(() => {
									tempText.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
										Destroy(tempText);
										int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
										score += 10;
										GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
									});
								});

							}
						}

						// Sweep of c5, same rules as the lists above.
						for (int j = 0; j < GameObject.Find("bg").GetComponent<LaunchingThings>().c5.Count; j++)
						{
							if (GameObject.Find("bg").GetComponent<LaunchingThings>().c5[j].GetComponent<SpriteRenderer>().sprite.name == GameObject.Find("itemToChange").GetComponent<SpriteRenderer>().sprite.name)
							{
								GameObject tempC5toTap = GameObject.Find("bg").GetComponent<LaunchingThings>().c5[j];
								GameObject tempPsToDestroy = Instantiate(GameObject.Find("Hit_PS"));
								GameObject tempText = Instantiate(GameObject.Find("+10"));

								tempPsToDestroy.transform.position = tempC5toTap.transform.position;
								tempText.transform.position = tempC5toTap.transform.position;
								tempPsToDestroy.GetComponent<ParticleSystem>().Play();

								Destroy(tempPsToDestroy, 1f);
								GameObject.Find("bg").GetComponent<LaunchingThings>().c5.Remove(tempC5toTap);
								Destroy(tempC5toTap);

								j = -1;

								tempText.transform.DOScale(1f, 0.5f).OnComplete(() => {
									tempText.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
										Destroy(tempText);
										int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
										score += 10;
										GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
									});
								});

							}
						}

						// Sweep of c6, same rules as the lists above.
						for (int j = 0; j < GameObject.Find("bg").GetComponent<LaunchingThings>().c6.Count; j++)
						{
							if (GameObject.Find("bg").GetComponent<LaunchingThings>().c6[j].GetComponent<SpriteRenderer>().sprite.name == GameObject.Find("itemToChange").GetComponent<SpriteRenderer>().sprite.name)
							{
								GameObject tempC6toTap = GameObject.Find("bg").GetComponent<LaunchingThings>().c6[j];
								GameObject tempPsToDestroy = Instantiate(GameObject.Find("Hit_PS"));
								GameObject tempText = Instantiate(GameObject.Find("+10"));

								tempPsToDestroy.transform.position = tempC6toTap.transform.position;
								tempText.transform.position = tempC6toTap.transform.position;
								tempPsToDestroy.GetComponent<ParticleSystem>().Play();

								Destroy(tempPsToDestroy, 1f);
								GameObject.Find("bg").GetComponent<LaunchingThings>().c6.Remove(tempC6toTap);
								Destroy(tempC6toTap);

								j = -1;

								tempText.transform.DOScale(1f, 0.5f).OnComplete(() => {
									tempText.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
										Destroy(tempText);
										int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
										score += 10;
										GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
									});
								});

							}
						}

						// Sweep of c7, the last list scanned before the lucky object itself is
						// removed.
						for (int j = 0; j < GameObject.Find("bg").GetComponent<LaunchingThings>().c7.Count; j++)
						{
							if (GameObject.Find("bg").GetComponent<LaunchingThings>().c7[j].GetComponent<SpriteRenderer>().sprite.name == GameObject.Find("itemToChange").GetComponent<SpriteRenderer>().sprite.name)
							{
								GameObject tempC7toTap = GameObject.Find("bg").GetComponent<LaunchingThings>().c7[j];
								GameObject tempPsToDestroy = Instantiate(GameObject.Find("Hit_PS"));
								GameObject tempText = Instantiate(GameObject.Find("+10"));

								tempPsToDestroy.transform.position = tempC7toTap.transform.position;
								tempText.transform.position = tempC7toTap.transform.position;
								tempPsToDestroy.GetComponent<ParticleSystem>().Play();

								Destroy(tempPsToDestroy, 1f);
								GameObject.Find("bg").GetComponent<LaunchingThings>().c7.Remove(tempC7toTap);
								Destroy(tempC7toTap);

								j = -1;

								tempText.transform.DOScale(1f, 0.5f).OnComplete(() => {
									tempText.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
										Destroy(tempText);
										int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
										score += 10;
										GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
									});
								});

							}
						}
					}

                    // The lucky object itself is removed last, after any hard-mode sweep, in the
                    // same way as a plain match.
                    removingClickedObjectFromArray(gameObject);
                    Destroy(gameObject);
					// The shared "Hit_PS" is moved only after the sweeps, which cloned it from its
					// previous position, so the clones are unaffected by this move.
					GameObject.Find("Hit_PS").transform.position = tappedPosition;
					GameObject.Find("Hit_PS").GetComponent<ParticleSystem>().Play();
					GameObject.Find("sparkle").GetComponent<AudioSource>().Play();
					// Set in every mode, even when no points were given.
					stopChangeMatchingButton = true;

				}

                else if (transform.tag == "balls" || transform.tag == "SnookerBall" || transform.tag == "Ballons" || transform.tag == "Cars")
                {
					// Wrong tap on a ball, snooker ball, balloon or car. The object stays in play,
					// the error sound plays at once, and 5 points come off when the "-5" popup
					// lands. Trace: "3" becomes "-2", since nothing stops the score going below
					// zero.
					GameObject minusTemp = Instantiate(GameObject.Find("-5"));
					minusTemp.transform.position = gameObject.transform.position;
					// The sound plays immediately, while the deduction waits for the popup.
					GameObject.Find("error").GetComponent<AudioSource>().Play();
					// Same 0.5 s scale and 1 s jump as a +10 popup, so the deduction lands about
					// 1.5 s after the tap.
					minusTemp.transform.DOScale(1f, 0.5f).OnComplete(() =>{
						minusTemp.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
							Destroy(minusTemp);
							// Same parse, change and write cycle as a gain, with 5 subtracted
							// instead.
							int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
							score -= 5;
							GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
							// The face changes only after the popup lands: the smile sprite hides
							// and "mouthME" shows, and stopMouth undoes this one second later.
							GameObject.Find("smileOfTheCharacter").GetComponent<SpriteRenderer>().enabled = false;
							GameObject.Find("mouthME").GetComponent<SkinnedMeshRenderer>().enabled = true;
							// Invoke is bound to this component, so stopMouth runs only if this
							// object still exists one second later.
							Invoke("stopMouth", 1f);

						});
					});
                }

            }	
        }
    }


    /// <summary>
    /// Removes item from the first of c1 to c7 that contains it, checked in that order, and logs
    /// that list's new size. It stops at the first list that holds it, and List.Remove takes only
    /// the first occurrence. A null item, or one that no list holds, changes nothing.
    /// </summary>
    public void removingClickedObjectFromArray(GameObject item)
    {
        // Unity's overloaded null test also counts an object destroyed in an earlier frame as
        // null. An object merely passed to Destroy this frame still passes.
        if (item != null)
        {
            // Contains and Remove match this exact object; another object with the same sprite is
            // not affected.
            if (GameObject.Find("bg").GetComponent<LaunchingThings>().c1.Contains(item) == true)
            {
                // Every branch fetches the LaunchingThings component from "bg" again rather than
                // keeping it, so "bg" must stay active and keep that component.
                GameObject.Find("bg").GetComponent<LaunchingThings>().c1.Remove(item);
                // The logged count is read after the removal, so it is already one smaller.
                Debug.Log("Now, c1 Size reduced to = " + GameObject.Find("bg").GetComponent<LaunchingThings>().c1.Count);


            }
            else if (GameObject.Find("bg").GetComponent<LaunchingThings>().c2.Contains(item) == true)
            {
                // Reached only when c1 does not hold the item, so the lists are checked in
                // priority order c1 to c7.
                GameObject.Find("bg").GetComponent<LaunchingThings>().c2.Remove(item);
                Debug.Log("Now, c2 Size reduced to = " + GameObject.Find("bg").GetComponent<LaunchingThings>().c2.Count);


            }
            else if (GameObject.Find("bg").GetComponent<LaunchingThings>().c3.Contains(item) == true)
            {
                // c3 is checked only after c1 and c2 have both failed.
                GameObject.Find("bg").GetComponent<LaunchingThings>().c3.Remove(item);
                Debug.Log("Now, c3 Size reduced to = " + GameObject.Find("bg").GetComponent<LaunchingThings>().c3.Count);


            }
            else if (GameObject.Find("bg").GetComponent<LaunchingThings>().c4.Contains(item) == true)
            {
                // c4 is checked only after c1 to c3 have failed.
                GameObject.Find("bg").GetComponent<LaunchingThings>().c4.Remove(item);
                Debug.Log("Now, c4 Size reduced to = " + GameObject.Find("bg").GetComponent<LaunchingThings>().c4.Count);


            }
            else if (GameObject.Find("bg").GetComponent<LaunchingThings>().c5.Contains(item) == true)
            {
                // c5 is checked only after c1 to c4 have failed.
                GameObject.Find("bg").GetComponent<LaunchingThings>().c5.Remove(item);
                Debug.Log("Now, c5 Size reduced to = " + GameObject.Find("bg").GetComponent<LaunchingThings>().c5.Count);


            }
            else if (GameObject.Find("bg").GetComponent<LaunchingThings>().c6.Contains(item) == true)
            {
                // c6 is checked only after c1 to c5 have failed.
                GameObject.Find("bg").GetComponent<LaunchingThings>().c6.Remove(item);
                Debug.Log("Now, c6 Size reduced to = " + GameObject.Find("bg").GetComponent<LaunchingThings>().c6.Count);


            }
            else if (GameObject.Find("bg").GetComponent<LaunchingThings>().c7.Contains(item) == true)
            {
                // Last check. An item that is in none of the seven lists falls through without any
                // log.
                GameObject.Find("bg").GetComponent<LaunchingThings>().c7.Remove(item);
                Debug.Log("Now, c7 Size reduced to = " + GameObject.Find("bg").GetComponent<LaunchingThings>().c7.Count); 

            }
        }
    }

    /// <summary>
    /// Clears a cross around the bomb. It finds the first of c1 to c7 that contains the bomb and
    /// its index there, removes the entry at that same index from every other list long enough to
    /// have one, and then empties the bomb's own list, bomb included. Each removed object, whatever
    /// its tag or sprite, gets a particle burst and a +10 popup that adds 10 points when it lands.
    /// If no list holds the bomb, nothing happens.
    /// </summary>
    public void destoryBombArea(GameObject bomb)
    {
        // Bomb in c1. Trace: with the bomb at c1 index 2, c2 holding 5 entries and c3 holding 2,
        // c2[2] is removed because 2 <= 4, c3 is skipped because 2 > 1, and then all of c1 is
        // cleared.
        if (GameObject.Find("bg").GetComponent<LaunchingThings>().c1.Contains(bomb) == true)
        {
            // IndexOf gives the bomb's first position in c1, and that number is reused as the
            // index into each of the other lists.
            int index = GameObject.Find("bg").GetComponent<LaunchingThings>().c1.IndexOf(bomb);
            Debug.Log("index = " + index);

            // Temps exist only for the six other lists; the bomb's own list is handled by the loop
            // at the end of the branch.
            GameObject c2Temp, c3Temp, c4Temp, c5Temp, c6Temp, c7Temp;

            // All six bursts and popups are cloned up front, whether or not their list reaches the
            // index. A burst whose list is skipped is never positioned or played, and its popup is
            // destroyed at once.
            GameObject tempPsc2 = Instantiate(GameObject.Find("Hit_PS"));
            // One burst clone per other list, paired by suffix: tempPsc3 goes with c3, and so on.
            GameObject tempPsc3 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc4 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc5 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc6 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc7 = Instantiate(GameObject.Find("Hit_PS"));

            // Popup clones are paired the same way: text2 goes with c2, and so on.
            GameObject text2 = Instantiate(GameObject.Find("+10"));
            GameObject text3 = Instantiate(GameObject.Find("+10"));
            GameObject text4 = Instantiate(GameObject.Find("+10"));
            GameObject text5 = Instantiate(GameObject.Find("+10"));
            GameObject text6 = Instantiate(GameObject.Find("+10"));
            GameObject text7 = Instantiate(GameObject.Find("+10"));


            // index <= Count - 1 is true exactly when c2 has an entry at the bomb's index. An
            // empty list gives -1, so it is always skipped.
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c2.Count - 1)
            {

                // The entry is read before RemoveAt. Since c2 is not the bomb's list, removing
                // from it leaves the bomb's index valid for the checks that follow.
                c2Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c2[index];
                tempPsc2.transform.position = c2Temp.transform.position;
                text2.transform.position = c2Temp.transform.position;


                // Removes by position, so the entry at the bomb's index goes whatever it is, even
                // another bomb or a lucky object.
                GameObject.Find("bg").GetComponent<LaunchingThings>().c2.RemoveAt(index);
                Destroy(c2Temp);
                // The burst plays only after it has been moved onto the removed entry.
                tempPsc2.GetComponent<ParticleSystem>().Play();

	            // The same 1.5 s popup as a tap: the points arrive when it lands, well after the
	            // removal.
	            text2.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text2.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text2);
			            // The score is read at landing time, so the popups from one blast each add
			            // their 10 in turn: four removals take "100" to "140".
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text2);
            // Each other list is checked on its own, so a short list does not stop the checks
            // after it.
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c3.Count - 1)
            {

                c3Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c3[index];
                tempPsc3.transform.position = c3Temp.transform.position;
                text3.transform.position = c3Temp.transform.position;


                // The same position-based removal applied to c3.
                GameObject.Find("bg").GetComponent<LaunchingThings>().c3.RemoveAt(index);
                Destroy(c3Temp);
                tempPsc3.GetComponent<ParticleSystem>().Play();

	            text3.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text3.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text3);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text3);
            // The c4 check, with the same index and the same length rule.
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c4.Count - 1)
            {

                c4Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c4[index];
                tempPsc4.transform.position = c4Temp.transform.position;
                text4.transform.position = c4Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c4.RemoveAt(index);
                Destroy(c4Temp);
                tempPsc4.GetComponent<ParticleSystem>().Play();

	            text4.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text4.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text4);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text4);
            // The c5 check. For example, a bomb at index 0 removes the first entry of every
            // non-empty list.
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c5.Count - 1)
            {

                c5Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c5[index];
                tempPsc5.transform.position = c5Temp.transform.position;
                text5.transform.position = c5Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c5.RemoveAt(index);
                Destroy(c5Temp);
                tempPsc5.GetComponent<ParticleSystem>().Play();

	            text5.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text5.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text5);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text5);
            // The c6 check, with the same index and the same length rule.
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c6.Count - 1)
            {

                c6Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c6[index];
                tempPsc6.transform.position = c6Temp.transform.position;
                text6.transform.position = c6Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c6.RemoveAt(index);
                Destroy(c6Temp);
                tempPsc6.GetComponent<ParticleSystem>().Play();

	            text6.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text6.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text6);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text6);
            // The c7 check, the last of the six other lists.
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c7.Count - 1) {

				c7Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c7[index];
				tempPsc7.transform.position = c7Temp.transform.position;
				text7.transform.position = c7Temp.transform.position;


				GameObject.Find("bg").GetComponent<LaunchingThings>().c7.RemoveAt(index);
				Destroy(c7Temp);
				tempPsc7.GetComponent<ParticleSystem>().Play();

				text7.transform.DOScale(1f, 0.5f).OnComplete(() =>
				{
					text7.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
						Destroy(text7);
						int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
						score += 10;
						GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
					});
				});
			}
			else Destroy(text7);


            // All six burst clones are destroyed after one second, both those that played and
            // those left idle because their list was too short.
            Destroy(tempPsc2, 1f);
            Destroy(tempPsc3, 1f);
            Destroy(tempPsc4, 1f);
            Destroy(tempPsc5, 1f);
            Destroy(tempPsc6, 1f);
            Destroy(tempPsc7, 1f);


            // Empties c1, the bomb's own list, bomb included. Each pass removes c1[i] and sets i
            // to -1, so the next pass starts at 0 again, which in effect takes the first entry
            // until Count reaches 0. With 3 entries it runs three times and, once the popups land,
            // adds 30 points.
            for (int i = 0; i < GameObject.Find("bg").GetComponent<LaunchingThings>().c1.Count; i++)
            {
                // The entry is held in a local because it is removed from the list before its
                // effects are set up.
                GameObject tempC1toTap = GameObject.Find("bg").GetComponent<LaunchingThings>().c1[i];
                GameObject text = Instantiate(GameObject.Find("+10"));
                // A fresh burst clone for each entry, destroyed one second later.
                GameObject tempPsToDestroy = Instantiate(GameObject.Find("Hit_PS"));
                tempPsToDestroy.transform.position = tempC1toTap.transform.position;
                text.transform.position = tempC1toTap.transform.position;
                // The bomb itself is removed here as one of the entries, which is why OnMouseDown
                // later finds it in no list.
                GameObject.Find("bg").GetComponent<LaunchingThings>().c1.Remove(tempC1toTap);
                Destroy(tempC1toTap);
                tempPsToDestroy.GetComponent<ParticleSystem>().Play();
                Destroy(tempPsToDestroy, 1f);

                // The ++ turns this back into 0, so the scan restarts at the new first entry.
                i = -1;

	            // The popup for every cleared entry, the bomb included, adds 10 when it lands.
	            text.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });
            }

        }

        else if (GameObject.Find("bg").GetComponent<LaunchingThings>().c2.Contains(bomb) == true)
        {
            // Bomb in c2: the same cross, with c1 and c3 to c7 checked at the bomb's index and c2
            // emptied at the end. Trace: with the bomb at c2 index 0, every non-empty list other
            // than c2 loses its first entry.
            int index = GameObject.Find("bg").GetComponent<LaunchingThings>().c2.IndexOf(bomb);
            Debug.Log("index = " + index);

            // Temps are declared for the six lists other than c2.
            GameObject c1Temp, c3Temp, c4Temp, c5Temp, c6Temp, c7Temp;

            GameObject tempPsc1 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc3 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc4 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc5 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc6 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc7 = Instantiate(GameObject.Find("Hit_PS"));

            GameObject text1 = Instantiate(GameObject.Find("+10"));
            GameObject text3 = Instantiate(GameObject.Find("+10"));
            GameObject text4 = Instantiate(GameObject.Find("+10"));
            GameObject text5 = Instantiate(GameObject.Find("+10"));
            GameObject text6 = Instantiate(GameObject.Find("+10"));
            GameObject text7 = Instantiate(GameObject.Find("+10"));
            // c1 is checked first here, since c2 is the bomb's own list and is skipped in this
            // pass.
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c1.Count - 1)
            {

                c1Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c1[index];
                tempPsc1.transform.position = c1Temp.transform.position;
                text1.transform.position = c1Temp.transform.position;


                // Removing from c1 does not move the bomb, which stays at the same index in c2.
                GameObject.Find("bg").GetComponent<LaunchingThings>().c1.RemoveAt(index);
                Destroy(c1Temp);
                tempPsc1.GetComponent<ParticleSystem>().Play();

	            text1.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text1.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text1);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text1);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c3.Count - 1)
            {

                c3Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c3[index];
                tempPsc3.transform.position = c3Temp.transform.position;
                text3.transform.position = c3Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c3.RemoveAt(index);
                Destroy(c3Temp);
                tempPsc3.GetComponent<ParticleSystem>().Play();

	            text3.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text3.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text3);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text3);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c4.Count - 1)
            {

                c4Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c4[index];
                tempPsc4.transform.position = c4Temp.transform.position;
                text4.transform.position = c4Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c4.RemoveAt(index);
                Destroy(c4Temp);
                tempPsc4.GetComponent<ParticleSystem>().Play();

	            text4.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text4.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text4);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text4);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c5.Count - 1)
            {

                c5Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c5[index];
                tempPsc5.transform.position = c5Temp.transform.position;
                text5.transform.position = c5Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c5.RemoveAt(index);
                Destroy(c5Temp);
                tempPsc5.GetComponent<ParticleSystem>().Play();

	            text5.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text5.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text5);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text5);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c6.Count - 1)
            {

                c6Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c6[index];
                tempPsc6.transform.position = c6Temp.transform.position;
                text6.transform.position = c6Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c6.RemoveAt(index);
                Destroy(c6Temp);
                tempPsc6.GetComponent<ParticleSystem>().Play();

	            text6.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text6.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text6);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text6);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c7.Count - 1) {

				c7Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c7[index];
				tempPsc7.transform.position = c7Temp.transform.position;
				text7.transform.position = c7Temp.transform.position;


				GameObject.Find("bg").GetComponent<LaunchingThings>().c7.RemoveAt(index);
				Destroy(c7Temp);
				tempPsc7.GetComponent<ParticleSystem>().Play();

				text7.transform.DOScale(1f, 0.5f).OnComplete(() =>
				{
					text7.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
						Destroy(text7);
						int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
						score += 10;
						GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
					});
				});
			}
			else Destroy(text7);


            Destroy(tempPsc1, 1f);
            Destroy(tempPsc3, 1f);
            Destroy(tempPsc4, 1f);
            Destroy(tempPsc5, 1f);
            Destroy(tempPsc6, 1f);
            Destroy(tempPsc7, 1f);

            // Clears all of c2, bomb included, taking the first entry each time through the reset
            // of i.
            for (int i = 0; i < GameObject.Find("bg").GetComponent<LaunchingThings>().c2.Count; i++)
            {
                GameObject tempC2toTap = GameObject.Find("bg").GetComponent<LaunchingThings>().c2[i];
                GameObject text = Instantiate(GameObject.Find("+10"));
                GameObject tempPsToDestroy = Instantiate(GameObject.Find("Hit_PS"));
                tempPsToDestroy.transform.position = tempC2toTap.transform.position;
                text.transform.position = tempC2toTap.transform.position;
                // The list shrinks by one on each pass, so the loop ends once c2 is empty.
                GameObject.Find("bg").GetComponent<LaunchingThings>().c2.Remove(tempC2toTap);
                Destroy(tempC2toTap);
                tempPsToDestroy.GetComponent<ParticleSystem>().Play();
                Destroy(tempPsToDestroy, 1f);
                i = -1;

	            text.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });
            }

        }


        else if (GameObject.Find("bg").GetComponent<LaunchingThings>().c3.Contains(bomb) == true)
        {
            // Bomb in c3: c1, c2 and c4 to c7 are checked at the bomb's index, then c3 is emptied.
            // Trace: with the bomb at c3 index 4 and c1 holding 4 entries, c1 is skipped because 4
            // > 3.
            int index = GameObject.Find("bg").GetComponent<LaunchingThings>().c3.IndexOf(bomb);
            Debug.Log("index = " + index);

            GameObject c1Temp, c2Temp, c4Temp, c5Temp, c6Temp, c7Temp;

            GameObject tempPsc1 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc2 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc4 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc5 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc6 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc7 = Instantiate(GameObject.Find("Hit_PS"));

            GameObject text1 = Instantiate(GameObject.Find("+10"));
            GameObject text2 = Instantiate(GameObject.Find("+10"));
            GameObject text4 = Instantiate(GameObject.Find("+10"));
            GameObject text5 = Instantiate(GameObject.Find("+10"));
            GameObject text6 = Instantiate(GameObject.Find("+10"));
            GameObject text7 = Instantiate(GameObject.Find("+10"));
            // The same length test as the other branches, starting with c1.
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c1.Count - 1)
            {

                c1Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c1[index];
                tempPsc1.transform.position = c1Temp.transform.position;
                text1.transform.position = c1Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c1.RemoveAt(index);
                Destroy(c1Temp);
                tempPsc1.GetComponent<ParticleSystem>().Play();

	            text1.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text1.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text1);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text1);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c2.Count - 1)
            {

                c2Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c2[index];
                tempPsc2.transform.position = c2Temp.transform.position;
                text2.transform.position = c2Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c2.RemoveAt(index);
                Destroy(c2Temp);
                tempPsc2.GetComponent<ParticleSystem>().Play();

	            text2.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text2.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text2);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text2);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c4.Count - 1)
            {

                c4Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c4[index];
                tempPsc4.transform.position = c4Temp.transform.position;
                text4.transform.position = c4Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c4.RemoveAt(index);
                Destroy(c4Temp);
                tempPsc4.GetComponent<ParticleSystem>().Play();

	            text4.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text4.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text4);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text4);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c5.Count - 1)
            {

                c5Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c5[index];
                tempPsc5.transform.position = c5Temp.transform.position;
                text5.transform.position = c5Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c5.RemoveAt(index);
                Destroy(c5Temp);
                tempPsc5.GetComponent<ParticleSystem>().Play();

	            text5.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text5.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text5);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text5);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c6.Count - 1)
            {

                c6Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c6[index];
                tempPsc6.transform.position = c6Temp.transform.position;
                text6.transform.position = c6Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c6.RemoveAt(index);
                Destroy(c6Temp);
                tempPsc6.GetComponent<ParticleSystem>().Play();

	            text6.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text6.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text6);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text6);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c7.Count - 1) {

				c7Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c7[index];
				tempPsc7.transform.position = c7Temp.transform.position;
				text7.transform.position = c7Temp.transform.position;


				GameObject.Find("bg").GetComponent<LaunchingThings>().c7.RemoveAt(index);
				Destroy(c7Temp);
				tempPsc7.GetComponent<ParticleSystem>().Play();

				text7.transform.DOScale(1f, 0.5f).OnComplete(() =>
				{
					text7.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
						Destroy(text7);
						int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
						score += 10;
						GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
					});
				});
			}
			else Destroy(text7);


            Destroy(tempPsc1, 1f);
            Destroy(tempPsc2, 1f);
            Destroy(tempPsc4, 1f);
            Destroy(tempPsc5, 1f);
            Destroy(tempPsc6, 1f);
            Destroy(tempPsc7, 1f);

            // Clears all of c3, bomb included, one popup and burst per entry.
            for (int i = 0; i < GameObject.Find("bg").GetComponent<LaunchingThings>().c3.Count; i++)
            {
                GameObject tempC3toTap = GameObject.Find("bg").GetComponent<LaunchingThings>().c3[i];
                GameObject text = Instantiate(GameObject.Find("+10"));
                GameObject tempPsToDestroy = Instantiate(GameObject.Find("Hit_PS"));
                tempPsToDestroy.transform.position = tempC3toTap.transform.position;
                text.transform.position = tempC3toTap.transform.position;
                GameObject.Find("bg").GetComponent<LaunchingThings>().c3.Remove(tempC3toTap);
                Destroy(tempC3toTap);
                tempPsToDestroy.GetComponent<ParticleSystem>().Play();
                Destroy(tempPsToDestroy, 1f);
                i = -1;

	            text.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });
            }

        }


        else if (GameObject.Find("bg").GetComponent<LaunchingThings>().c4.Contains(bomb) == true)
        {
            // Bomb in c4: c1 to c3 and c5 to c7 are checked at the bomb's index, then c4 is
            // emptied.
            int index = GameObject.Find("bg").GetComponent<LaunchingThings>().c4.IndexOf(bomb);
            Debug.Log("index = " + index);

            GameObject c1Temp, c2Temp, c3Temp, c5Temp, c6Temp, c7Temp;

            GameObject tempPsc1 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc2 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc3 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc5 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc6 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc7 = Instantiate(GameObject.Find("Hit_PS"));

            GameObject text1 = Instantiate(GameObject.Find("+10"));
            GameObject text2 = Instantiate(GameObject.Find("+10"));
            GameObject text3 = Instantiate(GameObject.Find("+10"));
            GameObject text5 = Instantiate(GameObject.Find("+10"));
            GameObject text6 = Instantiate(GameObject.Find("+10"));
            GameObject text7 = Instantiate(GameObject.Find("+10"));

            // With the bomb at c4 index 1, c1 loses its second entry only if it holds at least
            // two.
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c1.Count - 1)
            {

                c1Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c1[index];
                tempPsc1.transform.position = c1Temp.transform.position;
                text1.transform.position = c1Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c1.RemoveAt(index);
                Destroy(c1Temp);
                tempPsc1.GetComponent<ParticleSystem>().Play();

	            text1.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text1.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text1);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text1);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c2.Count - 1)
            {

                c2Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c2[index];
                tempPsc2.transform.position = c2Temp.transform.position;
                text2.transform.position = c2Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c2.RemoveAt(index);
                Destroy(c2Temp);
                tempPsc2.GetComponent<ParticleSystem>().Play();

	            text2.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text2.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text2);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text2);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c3.Count - 1)
            {

                c3Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c3[index];
                tempPsc3.transform.position = c3Temp.transform.position;
                text3.transform.position = c3Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c3.RemoveAt(index);
                Destroy(c3Temp);
                tempPsc3.GetComponent<ParticleSystem>().Play();

	            text3.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text3.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text3);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text3);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c5.Count - 1)
            {

                c5Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c5[index];
                tempPsc5.transform.position = c5Temp.transform.position;
                text5.transform.position = c5Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c5.RemoveAt(index);
                Destroy(c5Temp);
                tempPsc5.GetComponent<ParticleSystem>().Play();

	            text5.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text5.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text5);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text5);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c6.Count - 1)
            {

                c6Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c6[index];
                tempPsc6.transform.position = c6Temp.transform.position;
                text6.transform.position = c6Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c6.RemoveAt(index);
                Destroy(c6Temp);
                tempPsc6.GetComponent<ParticleSystem>().Play();

	            text6.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text6.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text6);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text6);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c7.Count - 1) {

				c7Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c7[index];
				tempPsc7.transform.position = c7Temp.transform.position;
				text7.transform.position = c7Temp.transform.position;


				GameObject.Find("bg").GetComponent<LaunchingThings>().c7.RemoveAt(index);
				Destroy(c7Temp);
				tempPsc7.GetComponent<ParticleSystem>().Play();

				text7.transform.DOScale(1f, 0.5f).OnComplete(() =>
				{
					text7.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
						Destroy(text7);
						int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
						score += 10;
						GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
					});
				});
			}
			else Destroy(text7);


            Destroy(tempPsc1, 1f);
            Destroy(tempPsc2, 1f);
            Destroy(tempPsc3, 1f);
            Destroy(tempPsc5, 1f);
            Destroy(tempPsc6, 1f);
            Destroy(tempPsc7, 1f);

            // Clears all of c4, bomb included, with the same restart-at-zero loop.
            for (int i = 0; i < GameObject.Find("bg").GetComponent<LaunchingThings>().c4.Count; i++)
            {
                GameObject tempC4toTap = GameObject.Find("bg").GetComponent<LaunchingThings>().c4[i];
                GameObject text = Instantiate(GameObject.Find("+10"));
                GameObject tempPsToDestroy = Instantiate(GameObject.Find("Hit_PS"));
                tempPsToDestroy.transform.position = tempC4toTap.transform.position;
                text.transform.position = tempC4toTap.transform.position;
                GameObject.Find("bg").GetComponent<LaunchingThings>().c4.Remove(tempC4toTap);
                Destroy(tempC4toTap);
                tempPsToDestroy.GetComponent<ParticleSystem>().Play();
                Destroy(tempPsToDestroy, 1f);
                i = -1;

	            text.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });
            }

        }


        else if (GameObject.Find("bg").GetComponent<LaunchingThings>().c5.Contains(bomb) == true)
        {
            // Bomb in c5: c1 to c4, c6 and c7 are checked at the bomb's index, then c5 is emptied.
            int index = GameObject.Find("bg").GetComponent<LaunchingThings>().c5.IndexOf(bomb);
            Debug.Log("index = " + index);

            GameObject c1Temp, c2Temp, c3Temp, c4Temp, c6Temp, c7Temp;

            GameObject tempPsc1 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc2 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc3 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc4 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc6 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc7 = Instantiate(GameObject.Find("Hit_PS"));

            GameObject text1 = Instantiate(GameObject.Find("+10"));
            GameObject text2 = Instantiate(GameObject.Find("+10"));
            GameObject text3 = Instantiate(GameObject.Find("+10"));
            GameObject text4 = Instantiate(GameObject.Find("+10"));
            GameObject text6 = Instantiate(GameObject.Find("+10"));
            GameObject text7 = Instantiate(GameObject.Find("+10"));

            // The c1 check for this branch, using c5's index for the bomb.
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c1.Count - 1)
            {

                c1Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c1[index];
                tempPsc1.transform.position = c1Temp.transform.position;
                text1.transform.position = c1Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c1.RemoveAt(index);
                Destroy(c1Temp);
                tempPsc1.GetComponent<ParticleSystem>().Play();

	            text1.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text1.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text1);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text1);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c2.Count - 1)
            {

                c2Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c2[index];
                tempPsc2.transform.position = c2Temp.transform.position;
                text2.transform.position = c2Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c2.RemoveAt(index);
                Destroy(c2Temp);
                tempPsc2.GetComponent<ParticleSystem>().Play();

	            text2.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text2.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text2);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text2);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c3.Count - 1)
            {

                c3Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c3[index];
                tempPsc3.transform.position = c3Temp.transform.position;
                text3.transform.position = c3Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c3.RemoveAt(index);
                Destroy(c3Temp);
                tempPsc3.GetComponent<ParticleSystem>().Play();

	            text3.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text3.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text3);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text3);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c4.Count - 1)
            {

                c4Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c4[index];
                tempPsc4.transform.position = c4Temp.transform.position;
                text4.transform.position = c4Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c4.RemoveAt(index);
                Destroy(c4Temp);
                tempPsc4.GetComponent<ParticleSystem>().Play();

	            text4.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text4.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text4);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text4);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c6.Count - 1)
            {

                c6Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c6[index];
                tempPsc6.transform.position = c6Temp.transform.position;
                text6.transform.position = c6Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c6.RemoveAt(index);
                Destroy(c6Temp);
                tempPsc6.GetComponent<ParticleSystem>().Play();

	            text6.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text6.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text6);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text6);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c7.Count - 1) {

				c7Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c7[index];
				tempPsc7.transform.position = c7Temp.transform.position;
				text7.transform.position = c7Temp.transform.position;


				GameObject.Find("bg").GetComponent<LaunchingThings>().c7.RemoveAt(index);
				Destroy(c7Temp);
				tempPsc7.GetComponent<ParticleSystem>().Play();

				text7.transform.DOScale(1f, 0.5f).OnComplete(() =>
				{
					text7.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
						Destroy(text7);
						int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
						score += 10;
						GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
					});
				});
			}
			else Destroy(text7);


            Destroy(tempPsc1, 1f);
            Destroy(tempPsc2, 1f);
            Destroy(tempPsc3, 1f);
            Destroy(tempPsc4, 1f);
            Destroy(tempPsc6, 1f);
            Destroy(tempPsc7, 1f);


            // Clears all of c5, bomb included.
            for (int i = 0; i < GameObject.Find("bg").GetComponent<LaunchingThings>().c5.Count; i++)
            {
                GameObject tempC5toTap = GameObject.Find("bg").GetComponent<LaunchingThings>().c5[i];
                GameObject text = Instantiate(GameObject.Find("+10"));
                GameObject tempPsToDestroy = Instantiate(GameObject.Find("Hit_PS"));
                tempPsToDestroy.transform.position = tempC5toTap.transform.position;
                text.transform.position = tempC5toTap.transform.position;
                GameObject.Find("bg").GetComponent<LaunchingThings>().c5.Remove(tempC5toTap);
                Destroy(tempC5toTap);
                tempPsToDestroy.GetComponent<ParticleSystem>().Play();
                Destroy(tempPsToDestroy, 1f);
                i = -1;

	            text.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });
            }

        }


        else if (GameObject.Find("bg").GetComponent<LaunchingThings>().c6.Contains(bomb) == true)
        {
            // Bomb in c6: c1 to c5 and c7 are checked at the bomb's index, then c6 is emptied.
            int index = GameObject.Find("bg").GetComponent<LaunchingThings>().c6.IndexOf(bomb);
            Debug.Log("index = " + index);

            GameObject c1Temp, c2Temp, c3Temp, c4Temp, c5Temp, c7Temp;

            GameObject tempPsc1 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc2 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc3 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc4 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc5 = Instantiate(GameObject.Find("Hit_PS"));
            GameObject tempPsc7 = Instantiate(GameObject.Find("Hit_PS"));

            GameObject text1 = Instantiate(GameObject.Find("+10"));
            GameObject text2 = Instantiate(GameObject.Find("+10"));
            GameObject text3 = Instantiate(GameObject.Find("+10"));
            GameObject text4 = Instantiate(GameObject.Find("+10"));
            GameObject text5 = Instantiate(GameObject.Find("+10"));
            GameObject text7 = Instantiate(GameObject.Find("+10"));

            // The c1 check for this branch, with the same length rule.
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c1.Count - 1)
            {

                c1Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c1[index];
                tempPsc1.transform.position = c1Temp.transform.position;
                text1.transform.position = c1Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c1.RemoveAt(index);
                Destroy(c1Temp);
                tempPsc1.GetComponent<ParticleSystem>().Play();

	            text1.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text1.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text1);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text1);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c2.Count - 1)
            {

                c2Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c2[index];
                tempPsc2.transform.position = c2Temp.transform.position;
                text2.transform.position = c2Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c2.RemoveAt(index);
                Destroy(c2Temp);
                tempPsc2.GetComponent<ParticleSystem>().Play();

	            text2.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text2.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text2);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text2);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c3.Count - 1)
            {

                c3Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c3[index];
                tempPsc3.transform.position = c3Temp.transform.position;
                text3.transform.position = c3Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c3.RemoveAt(index);
                Destroy(c3Temp);
                tempPsc3.GetComponent<ParticleSystem>().Play();

	            text3.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text3.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text3);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text3);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c4.Count - 1)
            {

                c4Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c4[index];
                tempPsc4.transform.position = c4Temp.transform.position;
                text4.transform.position = c4Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c4.RemoveAt(index);
                Destroy(c4Temp);
                tempPsc4.GetComponent<ParticleSystem>().Play();

	            text4.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text4.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text4);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text4);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c5.Count - 1)
            {

                c5Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c5[index];
                tempPsc5.transform.position = c5Temp.transform.position;
                text5.transform.position = c5Temp.transform.position;


                GameObject.Find("bg").GetComponent<LaunchingThings>().c5.RemoveAt(index);
                Destroy(c5Temp);
                tempPsc5.GetComponent<ParticleSystem>().Play();

	            text5.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text5.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text5);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });


            }
            else Destroy(text5);
            if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c7.Count - 1) {

				c7Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c7[index];
				tempPsc7.transform.position = c7Temp.transform.position;
				text7.transform.position = c7Temp.transform.position;


				GameObject.Find("bg").GetComponent<LaunchingThings>().c7.RemoveAt(index);
				Destroy(c7Temp);
				tempPsc7.GetComponent<ParticleSystem>().Play();

				text7.transform.DOScale(1f, 0.5f).OnComplete(() =>
				{
					text7.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
						Destroy(text7);
						int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
						score += 10;
						GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
					});
				});
			}
			else Destroy(text7);


            Destroy(tempPsc1, 1f);
            Destroy(tempPsc2, 1f);
            Destroy(tempPsc3, 1f);
            Destroy(tempPsc4, 1f);
            Destroy(tempPsc5, 1f);
            Destroy(tempPsc7, 1f);

            // Clears all of c6, bomb included.
            for (int i = 0; i < GameObject.Find("bg").GetComponent<LaunchingThings>().c6.Count; i++)
            {
                GameObject tempC6toTap = GameObject.Find("bg").GetComponent<LaunchingThings>().c6[i];
                GameObject text = Instantiate(GameObject.Find("+10"));
                GameObject tempPsToDestroy = Instantiate(GameObject.Find("Hit_PS"));
                tempPsToDestroy.transform.position = tempC6toTap.transform.position;
                text.transform.position = tempC6toTap.transform.position;
                GameObject.Find("bg").GetComponent<LaunchingThings>().c6.Remove(tempC6toTap);
                Destroy(tempC6toTap);
                tempPsToDestroy.GetComponent<ParticleSystem>().Play();
                Destroy(tempPsToDestroy, 1f);
                i = -1;

	            text.transform.DOScale(1f, 0.5f).OnComplete(() => {
		            text.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
			            Destroy(text);
			            int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
			            score += 10;
			            GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
		            });
	            });
            }
        }

        else if (GameObject.Find("bg").GetComponent<LaunchingThings>().c7.Contains(bomb) == true) {
				// Bomb in c7, the last list checked: c1 to c6 are checked at the bomb's index,
				// then c7 is emptied.
				int index = GameObject.Find("bg").GetComponent<LaunchingThings>().c7.IndexOf(bomb);
				Debug.Log("index = " + index);

				GameObject c1Temp, c2Temp, c3Temp, c4Temp, c5Temp, c6Temp;

				GameObject tempPsc1 = Instantiate(GameObject.Find("Hit_PS"));
				GameObject tempPsc2 = Instantiate(GameObject.Find("Hit_PS"));
				GameObject tempPsc3 = Instantiate(GameObject.Find("Hit_PS"));
				GameObject tempPsc4 = Instantiate(GameObject.Find("Hit_PS"));
				GameObject tempPsc5 = Instantiate(GameObject.Find("Hit_PS"));
				GameObject tempPsc6 = Instantiate(GameObject.Find("Hit_PS"));

				GameObject text1 = Instantiate(GameObject.Find("+10"));
				GameObject text2 = Instantiate(GameObject.Find("+10"));
				GameObject text3 = Instantiate(GameObject.Find("+10"));
				GameObject text4 = Instantiate(GameObject.Find("+10"));
				GameObject text5 = Instantiate(GameObject.Find("+10"));
				GameObject text6 = Instantiate(GameObject.Find("+10"));
				// The c1 check for this branch. For example, a bomb at c7 index 3 removes c1[3]
				// only if c1 holds at least four entries.
				if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c1.Count - 1) {

					c1Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c1[index];
					tempPsc1.transform.position = c1Temp.transform.position;
					text1.transform.position = c1Temp.transform.position;


					GameObject.Find("bg").GetComponent<LaunchingThings>().c1.RemoveAt(index);
					Destroy(c1Temp);
					tempPsc1.GetComponent<ParticleSystem>().Play();

					text1.transform.DOScale(1f, 0.5f).OnComplete(() =>
					{
						text1.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
							Destroy(text1);
							int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
							score += 10;
							GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
						});
					});
				}
				else Destroy(text1);
				if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c2.Count - 1) {

					c2Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c2[index];
					tempPsc2.transform.position = c2Temp.transform.position;
					text2.transform.position = c2Temp.transform.position;


					GameObject.Find("bg").GetComponent<LaunchingThings>().c2.RemoveAt(index);
					Destroy(c2Temp);
					tempPsc2.GetComponent<ParticleSystem>().Play();

					text2.transform.DOScale(1f, 0.5f).OnComplete(() =>
					{
						text2.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
							Destroy(text2);
							int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
							score += 10;
							GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
						});
					});
				}
				else Destroy(text2);
				if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c3.Count - 1) {

					c3Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c3[index];
					tempPsc3.transform.position = c3Temp.transform.position;
					text3.transform.position = c3Temp.transform.position;


					GameObject.Find("bg").GetComponent<LaunchingThings>().c3.RemoveAt(index);
					Destroy(c3Temp);
					tempPsc3.GetComponent<ParticleSystem>().Play();

					text3.transform.DOScale(1f, 0.5f).OnComplete(() =>
					{
						text3.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
							Destroy(text3);
							int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
							score += 10;
							GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
						});
					});
				}
				else Destroy(text3);
				if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c4.Count - 1) {

					c4Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c4[index];
					tempPsc4.transform.position = c4Temp.transform.position;
					text4.transform.position = c4Temp.transform.position;


					GameObject.Find("bg").GetComponent<LaunchingThings>().c4.RemoveAt(index);
					Destroy(c4Temp);
					tempPsc4.GetComponent<ParticleSystem>().Play();

					text4.transform.DOScale(1f, 0.5f).OnComplete(() =>
					{
						text4.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
							Destroy(text4);
							int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
							score += 10;
							GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
						});
					});
				}
				else Destroy(text4);
				if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c5.Count - 1) {

					c5Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c5[index];
					tempPsc5.transform.position = c5Temp.transform.position;
					text5.transform.position = c5Temp.transform.position;


					GameObject.Find("bg").GetComponent<LaunchingThings>().c5.RemoveAt(index);
					Destroy(c5Temp);
					tempPsc5.GetComponent<ParticleSystem>().Play();

					text5.transform.DOScale(1f, 0.5f).OnComplete(() =>
					{
						text5.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
							Destroy(text5);
							int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
							score += 10;
							GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
						});
					});
				}
				else Destroy(text5);
				if (index <= GameObject.Find("bg").GetComponent<LaunchingThings>().c6.Count - 1) {

					c6Temp = GameObject.Find("bg").GetComponent<LaunchingThings>().c6[index];
					tempPsc6.transform.position = c6Temp.transform.position;
					text6.transform.position = c6Temp.transform.position;


					GameObject.Find("bg").GetComponent<LaunchingThings>().c6.RemoveAt(index);
					Destroy(c6Temp);
					tempPsc6.GetComponent<ParticleSystem>().Play();

					text6.transform.DOScale(1f, 0.5f).OnComplete(() =>
					{
						text6.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
							Destroy(text6);
							int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
							score += 10;
							GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
						});
					});
				}
				else Destroy(text6);

				Destroy(tempPsc1, 1f);
				Destroy(tempPsc2, 1f);
				Destroy(tempPsc3, 1f);
				Destroy(tempPsc4, 1f);
				Destroy(tempPsc5, 1f);
				Destroy(tempPsc6, 1f);


				// Clears all of c7, bomb included, giving 10 points per entry as the popups land.
				for (int i = 0; i < GameObject.Find("bg").GetComponent<LaunchingThings>().c7.Count; i++) {
					GameObject tempC7toTap = GameObject.Find("bg").GetComponent<LaunchingThings>().c7[i];
					GameObject text = Instantiate(GameObject.Find("+10"));
					GameObject tempPsToDestroy = Instantiate(GameObject.Find("Hit_PS"));
					tempPsToDestroy.transform.position = tempC7toTap.transform.position;
					text.transform.position = tempC7toTap.transform.position;
					GameObject.Find("bg").GetComponent<LaunchingThings>().c7.Remove(tempC7toTap);
					Destroy(tempC7toTap);
					tempPsToDestroy.GetComponent<ParticleSystem>().Play();
					Destroy(tempPsToDestroy, 1f);
					// As in the other branches, this makes the next pass start at index 0.
					i = -1;

					text.transform.DOScale(1f, 0.5f).OnComplete(() =>
					{
						text.transform.DOJump(new Vector3(-2.22f, 4.05f, 0f), 1f, 1, 1f).OnComplete(() => {
							Destroy(text);
							int score = int.Parse(GameObject.Find("ScoreText").GetComponent<Text>().text.ToString());
							score += 10;
							GameObject.Find("ScoreText").GetComponent<Text>().text = score.ToString();
						});
					});
				}
			}
    }

    /// <summary>
    /// Plays collision sounds only; nothing is removed or scored here. For a car, the sound depends
    /// on this object's own tag, so it plays "carBreak" whatever it hits. Otherwise it depends on
    /// the other object's tag, and "VegetableCut" plays when that tag is balls, bomb, lucky or
    /// SnookerBall.
    /// </summary>
    void OnCollisionEnter2D(Collision2D coll)
    {
        // This check comes before the other object's tag is read.
        if (coll.gameObject != null)
        {   
            // This checks this object's tag, not the other object's, so a car never reaches the
            // "VegetableCut" branches below.
            if (transform.tag == "Cars") {
                GameObject.Find("carBreak").GetComponent<AudioSource>().Play();
            }
            else if (coll.gameObject.transform.tag == "balls" || coll.gameObject.transform.tag == "bomb" || coll.gameObject.transform.tag == "lucky") { 
                // Bomb and lucky objects count as hits here just like balls.
                GameObject.Find("VegetableCut").GetComponent<AudioSource>().Play();
            }
            else if (coll.gameObject.transform.tag == "SnookerBall") { 
                // The same sound as the branch above, for hits on a snooker ball.
                GameObject.Find("VegetableCut").GetComponent<AudioSource>().Play();
            }
        }
    }
}
