/*
 * Shows a flash child on this object and swaps which of its first six children draws a mesh
 * whenever an instantiated sphere enters or leaves its trigger. OnTriggerEnter and OnTriggerExit
 * each compare the other collider's name against five clone names. On entry, the handler also
 * tints the flash renderer's material with a color fixed for that name. Both handlers then read
 * the static Main.level and enable one MeshRenderer among children 1 to 5, choosing it by where
 * the level falls in a repeating cycle of five. Every matched event starts HideFlash, and the
 * shared flashes counter lets only the newest timer hide the flash two seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Relies on a fixed child order under this object. Indexes 0 to 5 must each carry a MeshRenderer.
/// Index 6 must have a first child with a Renderer whose material has a "_Color" property.
/// Transform.GetChild throws when an index is past the child count, so removing or reordering
/// children in the scene breaks every matched branch of both handlers below.
/// </summary>
public class Paint : MonoBehaviour
{
    /// <summary>
    /// Holds the Renderer of child 6's first child. Each matched entry looks it up again, so it
    /// reflects the hierarchy at that moment. The exit handler never reads it.
    /// </summary>
    private Renderer flashRenderer;
    public GameObject EffectRoot;
    /// <summary>
    /// Generation counter shared by every HideFlash run. Each run takes the next value, and a
    /// pending run may hide the flash only if no newer run has started since. Only equality is
    /// tested, so even an int wraparound after a very large number of events would not change which
    /// run wins.
    /// </summary>
    private int flashes;
    void Start()
    {
       
    }

    void Update()
    {

    }
    /// <summary>
    /// Hides the flash two seconds after an entry or exit. Each event starts its own timer; only
    /// the timer of the latest event switches the flash off, so a later event's flash shows its
    /// full two seconds.
    /// </summary>
    IEnumerator HideFlash()
    {
        // The pre-increment stores the new count in this run's local copy before waiting. A
        // coroutine runs synchronously up to its first yield, so the increment happens inside the
        // StartCoroutine call itself, before the caller's next line. Example: the first event ever
        // sets flashes to 1, and this run keeps flash = 1.
        int flash = ++flashes;
        // WaitForSeconds counts scaled game time. Setting Time.timeScale to 0 therefore pauses the
        // countdown, and a smaller time scale stretches it.
        yield return new WaitForSeconds(2);
        // Traced example: an entry at t=0 gets flash 1, and an exit at t=1.5 gets flash 2. At t=2
        // the first run compares 1 with 2 and does nothing. At t=3.5 the second run compares 2
        // with 2 and hides the flash. With a single event the values always match, and the flash
        // goes off after two seconds.
        if (flash == flashes)
        {
            // Deactivates the whole child 6 object rather than a single renderer, which also hides
            // everything beneath it. The next matched entry or exit turns it back on with
            // SetActive(true).
            gameObject.transform.GetChild(6).gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Unity calls this when another collider starts overlapping this object's trigger. The five
    /// name checks are separate if statements, not else-if, but the names all differ, so at most
    /// one branch runs per call. A collider with any other name changes nothing here, and that
    /// includes a sphere placed in the scene rather than instantiated.
    /// </summary>
    void OnTriggerEnter(Collider col) 
    {
        // Exact, case-sensitive match on the name Unity gives an instantiated copy: the source
        // object's name followed by "(Clone)". A clone renamed after spawning misses this branch.
        // So does a clone of a clone, which gets a second suffix.
        if (col.gameObject.name == "Sphere(Clone)")
        {
            // Started before the flash is shown. The order does not affect visibility, because the
            // hide check runs two seconds later. It does mean this call has already raised
            // flashes, so any older pending timer is stale from here on.
            StartCoroutine(HideFlash());
            // GetChild(6).GetChild(0) walks to the flash's first child. GetComponent finds the
            // Renderer even while child 6 is still inactive from an earlier hide, which is why the
            // color can be set before the flash is switched on.
            flashRenderer = this.gameObject.transform.GetChild(6).GetChild(0).gameObject.GetComponent<Renderer>();
            // Reading Renderer.material gives this renderer its own material instance, so the tint
            // affects only this flash and not other objects that share the material asset. Color32
            // takes red, green, blue and alpha from 0 to 255, and alpha 255 is fully opaque. The
            // color stays on the material afterwards, which is the tint a later exit flash reuses.
            flashRenderer.material.SetColor("_Color", new Color32(8, 0, 200, 255));
            // Setting the color first means the first visible frame of the flash already carries
            // this sphere's tint rather than the one left by a previous entry.
            gameObject.transform.GetChild(6).gameObject.SetActive(true);
            // Reads a static field of Main. When it equals 1, MonoBehaviour.print writes the fixed
            // text to the Unity console. No other step in this handler depends on it.
            if (Main.Finni == 1)
            {
                print("finnnnii");
            }
            // Matches levels 1, 6, 11 and so on up to 101, the values that leave remainder 1 when
            // divided by 5. The five level tests below split 1 through 105 into disjoint sets, so
            // exactly one of them runs for those levels. For level 0, negative levels or levels
            // above 105 none matches, and every MeshRenderer keeps its previous state. Example:
            // level 56 gives 56 mod 5 = 1, so this block enables child 2.
            if (Main.level == 1 || Main.level == 6 || Main.level == 11 || Main.level == 16 || Main.level == 21 || Main.level == 26 || Main.level == 31 || Main.level == 36 || Main.level == 41 || Main.level == 46 || Main.level == 51 || Main.level == 56 || Main.level == 61 || Main.level == 66 || Main.level == 71 || Main.level == 76 || Main.level == 81 || Main.level == 86 || Main.level == 91 || Main.level == 96 || Main.level == 101)
            {
                // Every level block in this file switches child 0 off, and none switches it on.
                // After any matched event at levels 1 to 105, child 0 therefore stays hidden.
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                // Only child 2 draws for this level group. The other five renderers are set
                // explicitly, so the result does not depend on which child was visible before.
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            // Levels that leave remainder 2 after division by 5: 2, 7 and so on up to 102.
            // Example: level 37 gives 37 mod 5 = 2, so this block makes child 1 the only enabled
            // renderer.
            if (Main.level == 2 || Main.level == 7 || Main.level == 12 || Main.level == 17 || Main.level == 22 || Main.level == 27 || Main.level == 32 || Main.level == 37 || Main.level == 42 || Main.level == 47 || Main.level == 52 || Main.level == 57 || Main.level == 62 || Main.level == 67 || Main.level == 72 || Main.level == 77 || Main.level == 82 || Main.level == 87 || Main.level == 92 || Main.level == 97 || Main.level == 102)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            // Levels with remainder 3: 3, 8 and so on up to 103. The child indexes do not follow
            // the level order: this group shows child 4, while the next group shows child 3.
            // Example: level 103 gives 103 mod 5 = 3, so child 4 draws.
            if (Main.level == 3 || Main.level == 8 || Main.level == 13 || Main.level == 18 || Main.level == 23 || Main.level == 28 || Main.level == 33 || Main.level == 38 || Main.level == 43 || Main.level == 48 || Main.level == 53 || Main.level == 58 || Main.level == 63 || Main.level == 68 || Main.level == 73 || Main.level == 78 || Main.level == 83 || Main.level == 88 || Main.level == 93 || Main.level == 98 || Main.level == 103)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            // Levels with remainder 4: 4, 9 and so on up to 104, which enable child 3. Example:
            // level 49 gives 49 mod 5 = 4, so child 3 draws and child 4 from the previous group is
            // turned off.
            if (Main.level == 4 || Main.level == 9 || Main.level == 14 || Main.level == 19 || Main.level == 24 || Main.level == 29 || Main.level == 34 || Main.level == 39 || Main.level == 44 || Main.level == 49 || Main.level == 54 || Main.level == 59 || Main.level == 64 || Main.level == 69 || Main.level == 74 || Main.level == 79 || Main.level == 84 || Main.level == 89 || Main.level == 94 || Main.level == 99 || Main.level == 104)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }

            // Multiples of 5 from 5 to 105, remainder 0, which enable child 5. Example: level 100
            // lands here. Taken together, the five groups map remainders 1, 2, 3, 4, 0 to children
            // 2, 1, 4, 3, 5.
            if (Main.level == 5 || Main.level == 10 || Main.level == 15 || Main.level == 20 || Main.level == 25 || Main.level == 30 || Main.level == 35 || Main.level == 40 || Main.level == 45 || Main.level == 50 || Main.level == 55 || Main.level == 60 || Main.level == 65 || Main.level == 70 || Main.level == 75 || Main.level == 80 || Main.level == 85 || Main.level == 90 || Main.level == 95 || Main.level == 100 || Main.level == 105)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                // Changing which child a level group shows means editing the matching block in all
                // ten copies, entry and exit for each of the five names. Otherwise entering and
                // leaving at the same level would leave different children visible.
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = true;

            }

        }
        // Second recognised name. This branch and the remaining entry branches log before starting
        // the timer, while the first branch starts the timer first. Since print only writes to the
        // console, the resulting state is the same either way.
        if (col.gameObject.name == "Sphere1(Clone)")
        {
            // The same static check and message as in the first branch. Each branch repeats it, so
            // the message appears once per matched entry, whichever of the five names it was.
            if (Main.Finni == 1)
            {
                print("finnnnii");
            }
            // Raises the shared counter just as the first branch does, so an entry of this sphere
            // also cancels the pending hide of an earlier entry or exit by any of the other names.
            StartCoroutine(HideFlash());
            flashRenderer = this.gameObject.transform.GetChild(6).GetChild(0).gameObject.GetComponent<Renderer>();
            // The fixed tint is the only thing that differs between the five entry branches. The
            // level-to-child mapping that follows is identical in each.
            flashRenderer.material.SetColor("_Color", new Color32(159, 0, 200, 255));
            // If the flash is still active from an event less than two seconds ago, this call
            // changes nothing visible beyond the new tint. Only the new timer decides when it goes
            // off.
            gameObject.transform.GetChild(6).gameObject.SetActive(true);
            // Same five level groups as the first branch. For example, level 21 (remainder 1)
            // shows child 2, and level 105 (remainder 0) shows child 5, whichever sphere triggered
            // the entry.
            if (Main.level == 1 || Main.level == 6 || Main.level == 11 || Main.level == 16 || Main.level == 21 || Main.level == 26 || Main.level == 31 || Main.level == 36 || Main.level == 41 || Main.level == 46 || Main.level == 51 || Main.level == 56 || Main.level == 61 || Main.level == 66 || Main.level == 71 || Main.level == 76 || Main.level == 81 || Main.level == 86 || Main.level == 91 || Main.level == 96 || Main.level == 101)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            if (Main.level == 2 || Main.level == 7 || Main.level == 12 || Main.level == 17 || Main.level == 22 || Main.level == 27 || Main.level == 32 || Main.level == 37 || Main.level == 42 || Main.level == 47 || Main.level == 52 || Main.level == 57 || Main.level == 62 || Main.level == 67 || Main.level == 72 || Main.level == 77 || Main.level == 82 || Main.level == 87 || Main.level == 92 || Main.level == 97 || Main.level == 102)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            if (Main.level == 3 || Main.level == 8 || Main.level == 13 || Main.level == 18 || Main.level == 23 || Main.level == 28 || Main.level == 33 || Main.level == 38 || Main.level == 43 || Main.level == 48 || Main.level == 53 || Main.level == 58 || Main.level == 63 || Main.level == 68 || Main.level == 73 || Main.level == 78 || Main.level == 83 || Main.level == 88 || Main.level == 93 || Main.level == 98 || Main.level == 103)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            if (Main.level == 4 || Main.level == 9 || Main.level == 14 || Main.level == 19 || Main.level == 24 || Main.level == 29 || Main.level == 34 || Main.level == 39 || Main.level == 44 || Main.level == 49 || Main.level == 54 || Main.level == 59 || Main.level == 64 || Main.level == 69 || Main.level == 74 || Main.level == 79 || Main.level == 84 || Main.level == 89 || Main.level == 94 || Main.level == 99 || Main.level == 104)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }

            if (Main.level == 5 || Main.level == 10 || Main.level == 15 || Main.level == 20 || Main.level == 25 || Main.level == 30 || Main.level == 35 || Main.level == 40 || Main.level == 45 || Main.level == 50 || Main.level == 55 || Main.level == 60 || Main.level == 65 || Main.level == 70 || Main.level == 75 || Main.level == 80 || Main.level == 85 || Main.level == 90 || Main.level == 95 || Main.level == 100 || Main.level == 105)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = true;

            }

        }
        // Third name. Like the others, it restarts the two-second timer, so a burst of entries
        // from several spheres keeps the flash lit until two seconds after the last one.
        if (col.gameObject.name == "Sphere2(Clone)")
        {
            if (Main.Finni == 1)
            {
                print("finnnnii");
            }
            StartCoroutine(HideFlash());
            flashRenderer = this.gameObject.transform.GetChild(6).GetChild(0).gameObject.GetComponent<Renderer>();
            // Overwrites whatever tint an earlier sphere left on the material. When two spheres
            // enter in the same physics step, the one whose OnTriggerEnter runs last decides the
            // color.
            flashRenderer.material.SetColor("_Color", new Color32(81, 226, 255, 255));
            gameObject.transform.GetChild(6).gameObject.SetActive(true);
            // Main.level is read at the moment of the event. If it changes between two entries,
            // the visible child follows the newest value.
            if (Main.level == 1 || Main.level == 6 || Main.level == 11 || Main.level == 16 || Main.level == 21 || Main.level == 26 || Main.level == 31 || Main.level == 36 || Main.level == 41 || Main.level == 46 || Main.level == 51 || Main.level == 56 || Main.level == 61 || Main.level == 66 || Main.level == 71 || Main.level == 76 || Main.level == 81 || Main.level == 86 || Main.level == 91 || Main.level == 96 || Main.level == 101)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            // Example for this branch: level 62 gives 62 mod 5 = 2, so child 1 is enabled and
            // children 0 and 2 to 5 are disabled.
            if (Main.level == 2 || Main.level == 7 || Main.level == 12 || Main.level == 17 || Main.level == 22 || Main.level == 27 || Main.level == 32 || Main.level == 37 || Main.level == 42 || Main.level == 47 || Main.level == 52 || Main.level == 57 || Main.level == 62 || Main.level == 67 || Main.level == 72 || Main.level == 77 || Main.level == 82 || Main.level == 87 || Main.level == 92 || Main.level == 97 || Main.level == 102)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            if (Main.level == 3 || Main.level == 8 || Main.level == 13 || Main.level == 18 || Main.level == 23 || Main.level == 28 || Main.level == 33 || Main.level == 38 || Main.level == 43 || Main.level == 48 || Main.level == 53 || Main.level == 58 || Main.level == 63 || Main.level == 68 || Main.level == 73 || Main.level == 78 || Main.level == 83 || Main.level == 88 || Main.level == 93 || Main.level == 98 || Main.level == 103)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            if (Main.level == 4 || Main.level == 9 || Main.level == 14 || Main.level == 19 || Main.level == 24 || Main.level == 29 || Main.level == 34 || Main.level == 39 || Main.level == 44 || Main.level == 49 || Main.level == 54 || Main.level == 59 || Main.level == 64 || Main.level == 69 || Main.level == 74 || Main.level == 79 || Main.level == 84 || Main.level == 89 || Main.level == 94 || Main.level == 99 || Main.level == 104)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }

            if (Main.level == 5 || Main.level == 10 || Main.level == 15 || Main.level == 20 || Main.level == 25 || Main.level == 30 || Main.level == 35 || Main.level == 40 || Main.level == 45 || Main.level == 50 || Main.level == 55 || Main.level == 60 || Main.level == 65 || Main.level == 70 || Main.level == 75 || Main.level == 80 || Main.level == 85 || Main.level == 90 || Main.level == 95 || Main.level == 100 || Main.level == 105)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = true;

            }

        }
        // Fourth name, matched with the same exact string comparison as the branches above, so its
        // base name must be followed by the "(Clone)" suffix.
        if (col.gameObject.name == "Sphere3(Clone)")
        {
            if (Main.Finni == 1)
            {
                print("finnnnii");
            }
            // Example with mixed names: a Sphere1 clone entering at t=0 and this sphere entering
            // at t=1 give counts 1 and 2. The flash stays on until t=3 and shows this branch's
            // tint.
            StartCoroutine(HideFlash());
            flashRenderer = this.gameObject.transform.GetChild(6).GetChild(0).gameObject.GetComponent<Renderer>();
            // The tint is set before SetActive(true), for the same reason as in the first branch:
            // when the flash reappears, it never shows a leftover color for even one frame.
            flashRenderer.material.SetColor("_Color", new Color32(64, 255, 127, 255));
            gameObject.transform.GetChild(6).gameObject.SetActive(true);
            // Example for this branch: at level 12 the remainder is 2, so the second block below
            // enables child 1 and leaves every other child off.
            if (Main.level == 1 || Main.level == 6 || Main.level == 11 || Main.level == 16 || Main.level == 21 || Main.level == 26 || Main.level == 31 || Main.level == 36 || Main.level == 41 || Main.level == 46 || Main.level == 51 || Main.level == 56 || Main.level == 61 || Main.level == 66 || Main.level == 71 || Main.level == 76 || Main.level == 81 || Main.level == 86 || Main.level == 91 || Main.level == 96 || Main.level == 101)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            if (Main.level == 2 || Main.level == 7 || Main.level == 12 || Main.level == 17 || Main.level == 22 || Main.level == 27 || Main.level == 32 || Main.level == 37 || Main.level == 42 || Main.level == 47 || Main.level == 52 || Main.level == 57 || Main.level == 62 || Main.level == 67 || Main.level == 72 || Main.level == 77 || Main.level == 82 || Main.level == 87 || Main.level == 92 || Main.level == 97 || Main.level == 102)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            if (Main.level == 3 || Main.level == 8 || Main.level == 13 || Main.level == 18 || Main.level == 23 || Main.level == 28 || Main.level == 33 || Main.level == 38 || Main.level == 43 || Main.level == 48 || Main.level == 53 || Main.level == 58 || Main.level == 63 || Main.level == 68 || Main.level == 73 || Main.level == 78 || Main.level == 83 || Main.level == 88 || Main.level == 93 || Main.level == 98 || Main.level == 103)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            // Level 74 gives 74 mod 5 = 4, so this block shows child 3 for a Sphere3 clone entry
            // just as it would for any other name.
            if (Main.level == 4 || Main.level == 9 || Main.level == 14 || Main.level == 19 || Main.level == 24 || Main.level == 29 || Main.level == 34 || Main.level == 39 || Main.level == 44 || Main.level == 49 || Main.level == 54 || Main.level == 59 || Main.level == 64 || Main.level == 69 || Main.level == 74 || Main.level == 79 || Main.level == 84 || Main.level == 89 || Main.level == 94 || Main.level == 99 || Main.level == 104)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }

            if (Main.level == 5 || Main.level == 10 || Main.level == 15 || Main.level == 20 || Main.level == 25 || Main.level == 30 || Main.level == 35 || Main.level == 40 || Main.level == 45 || Main.level == 50 || Main.level == 55 || Main.level == 60 || Main.level == 65 || Main.level == 70 || Main.level == 75 || Main.level == 80 || Main.level == 85 || Main.level == 90 || Main.level == 95 || Main.level == 100 || Main.level == 105)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = true;

            }

        }
        // Fifth and last name for entries. A sphere clone with any other base name is ignored by
        // both handlers and neither starts a timer nor touches a renderer.
        if (col.gameObject.name == "Sphere4(Clone)")
        {
            if (Main.Finni == 1)
            {
                print("finnnnii");
            }
            // Like every other entry branch, it starts the timer before the flash is shown, so the
            // two-second window is measured from this entry.
            StartCoroutine(HideFlash());
            flashRenderer = this.gameObject.transform.GetChild(6).GetChild(0).gameObject.GetComponent<Renderer>();
            // The last of the five fixed tints. Each of them uses alpha 255, so every flash color
            // is opaque.
            flashRenderer.material.SetColor("_Color", new Color32(255, 0, 223, 255));
            gameObject.transform.GetChild(6).gameObject.SetActive(true);
            // For a level none of the five lists contains, such as 0 or 106, this branch still
            // tints and shows the flash but leaves all six MeshRenderers as they were.
            if (Main.level == 1 || Main.level == 6 || Main.level == 11 || Main.level == 16 || Main.level == 21 || Main.level == 26 || Main.level == 31 || Main.level == 36 || Main.level == 41 || Main.level == 46 || Main.level == 51 || Main.level == 56 || Main.level == 61 || Main.level == 66 || Main.level == 71 || Main.level == 76 || Main.level == 81 || Main.level == 86 || Main.level == 91 || Main.level == 96 || Main.level == 101)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            if (Main.level == 2 || Main.level == 7 || Main.level == 12 || Main.level == 17 || Main.level == 22 || Main.level == 27 || Main.level == 32 || Main.level == 37 || Main.level == 42 || Main.level == 47 || Main.level == 52 || Main.level == 57 || Main.level == 62 || Main.level == 67 || Main.level == 72 || Main.level == 77 || Main.level == 82 || Main.level == 87 || Main.level == 92 || Main.level == 97 || Main.level == 102)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            if (Main.level == 3 || Main.level == 8 || Main.level == 13 || Main.level == 18 || Main.level == 23 || Main.level == 28 || Main.level == 33 || Main.level == 38 || Main.level == 43 || Main.level == 48 || Main.level == 53 || Main.level == 58 || Main.level == 63 || Main.level == 68 || Main.level == 73 || Main.level == 78 || Main.level == 83 || Main.level == 88 || Main.level == 93 || Main.level == 98 || Main.level == 103)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            if (Main.level == 4 || Main.level == 9 || Main.level == 14 || Main.level == 19 || Main.level == 24 || Main.level == 29 || Main.level == 34 || Main.level == 39 || Main.level == 44 || Main.level == 49 || Main.level == 54 || Main.level == 59 || Main.level == 64 || Main.level == 69 || Main.level == 74 || Main.level == 79 || Main.level == 84 || Main.level == 89 || Main.level == 94 || Main.level == 99 || Main.level == 104)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }

            if (Main.level == 5 || Main.level == 10 || Main.level == 15 || Main.level == 20 || Main.level == 25 || Main.level == 30 || Main.level == 35 || Main.level == 40 || Main.level == 45 || Main.level == 50 || Main.level == 55 || Main.level == 60 || Main.level == 65 || Main.level == 70 || Main.level == 75 || Main.level == 80 || Main.level == 85 || Main.level == 90 || Main.level == 95 || Main.level == 100 || Main.level == 105)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                // After the matching level block the handler returns. Older pending timers are
                // left running; each will find a newer count and exit without hiding anything.
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = true;
            }
        }
    }
    /// <summary>
    /// Unity calls this when a collider stops overlapping the trigger. It mirrors the entry handler
    /// for the same five names, except that it never touches flashRenderer or the material color.
    /// The flash comes back on with the tint left by the most recent entry, or with the material's
    /// own color if no entry has tinted it yet.
    /// </summary>
    void OnTriggerExit(Collider col)
    {
        // Same exact-name test as on entry. A clone renamed while inside the trigger is matched on
        // one event but not the other.
        if (col.gameObject.name == "Sphere(Clone)")
        {
            // Starts another two-second timer. An entry timer that is still pending no longer
            // hides this exit flash.
            StartCoroutine(HideFlash());
            // Reactivates child 6 even if an entry's timer has already hidden it, so every exit
            // produces its own visible flash lasting two seconds unless a newer event restarts the
            // timer.
            gameObject.transform.GetChild(6).gameObject.SetActive(true);
            // The exit reapplies the mesh choice for the current level. If the level changes while
            // a sphere is inside, leaving switches to the new level's child. Example: enter at
            // level 6 (child 2), then exit at level 7, and child 1 is shown.
            if (Main.level == 1 || Main.level == 6 || Main.level == 11 || Main.level == 16 || Main.level == 21 || Main.level == 26 || Main.level == 31 || Main.level == 36 || Main.level == 41 || Main.level == 46 || Main.level == 51 || Main.level == 56 || Main.level == 61 || Main.level == 66 || Main.level == 71 || Main.level == 76 || Main.level == 81 || Main.level == 86 || Main.level == 91 || Main.level == 96 || Main.level == 101)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }
            // The remainder 2 group repeated for exits, identical to the entry version, so
            // entering and leaving at the same level leave the same child visible.
            if (Main.level == 2 || Main.level == 7 || Main.level == 12 || Main.level == 17 || Main.level == 22 || Main.level == 27 || Main.level == 32 || Main.level == 37 || Main.level == 42 || Main.level == 47 || Main.level == 52 || Main.level == 57 || Main.level == 62 || Main.level == 67 || Main.level == 72 || Main.level == 77 || Main.level == 82 || Main.level == 87 || Main.level == 92 || Main.level == 97 || Main.level == 102)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            // Example: level 88 gives 88 mod 5 = 3, so on exit this block enables child 4, exactly
            // as on entry.
            if (Main.level == 3 || Main.level == 8 || Main.level == 13 || Main.level == 18 || Main.level == 23 || Main.level == 28 || Main.level == 33 || Main.level == 38 || Main.level == 43 || Main.level == 48 || Main.level == 53 || Main.level == 58 || Main.level == 63 || Main.level == 68 || Main.level == 73 || Main.level == 78 || Main.level == 83 || Main.level == 88 || Main.level == 93 || Main.level == 98 || Main.level == 103)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            // Example: level 9 gives remainder 4, so child 3 is enabled and child 4 is switched
            // off.
            if (Main.level == 4 || Main.level == 9 || Main.level == 14 || Main.level == 19 || Main.level == 24 || Main.level == 29 || Main.level == 34 || Main.level == 39 || Main.level == 44 || Main.level == 49 || Main.level == 54 || Main.level == 59 || Main.level == 64 || Main.level == 69 || Main.level == 74 || Main.level == 79 || Main.level == 84 || Main.level == 89 || Main.level == 94 || Main.level == 99 || Main.level == 104)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }

            // Remainder 0 on exit: levels 5, 10 and so on up to 105 show child 5, the highest
            // index among the mesh children.
            if (Main.level == 5 || Main.level == 10 || Main.level == 15 || Main.level == 20 || Main.level == 25 || Main.level == 30 || Main.level == 35 || Main.level == 40 || Main.level == 45 || Main.level == 50 || Main.level == 55 || Main.level == 60 || Main.level == 65 || Main.level == 70 || Main.level == 75 || Main.level == 80 || Main.level == 85 || Main.level == 90 || Main.level == 95 || Main.level == 100 || Main.level == 105)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = true;

            }

        }

        // Second name on exit. It shares the flash and counter with all other names, so this exit
        // also overrides a pending hide started by another sphere's entry.
        if (col.gameObject.name == "Sphere1(Clone)")
        {
            // Counter example: entries at t=0 and t=1 followed by this exit at t=2.5 give counts
            // 1, 2 and 3. Only the run holding 3 hides the flash, at t=4.5.
            StartCoroutine(HideFlash());
            // No tint is set first, so the flash reappears in whatever color the latest entry of
            // any of the five names left on the material.
            gameObject.transform.GetChild(6).gameObject.SetActive(true);
            // Example: level 96 gives 96 mod 5 = 1, so child 2 is enabled on this exit.
            if (Main.level == 1 || Main.level == 6 || Main.level == 11 || Main.level == 16 || Main.level == 21 || Main.level == 26 || Main.level == 31 || Main.level == 36 || Main.level == 41 || Main.level == 46 || Main.level == 51 || Main.level == 56 || Main.level == 61 || Main.level == 66 || Main.level == 71 || Main.level == 76 || Main.level == 81 || Main.level == 86 || Main.level == 91 || Main.level == 96 || Main.level == 101)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }
            if (Main.level == 2 || Main.level == 7 || Main.level == 12 || Main.level == 17 || Main.level == 22 || Main.level == 27 || Main.level == 32 || Main.level == 37 || Main.level == 42 || Main.level == 47 || Main.level == 52 || Main.level == 57 || Main.level == 62 || Main.level == 67 || Main.level == 72 || Main.level == 77 || Main.level == 82 || Main.level == 87 || Main.level == 92 || Main.level == 97 || Main.level == 102)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            if (Main.level == 3 || Main.level == 8 || Main.level == 13 || Main.level == 18 || Main.level == 23 || Main.level == 28 || Main.level == 33 || Main.level == 38 || Main.level == 43 || Main.level == 48 || Main.level == 53 || Main.level == 58 || Main.level == 63 || Main.level == 68 || Main.level == 73 || Main.level == 78 || Main.level == 83 || Main.level == 88 || Main.level == 93 || Main.level == 98 || Main.level == 103)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            if (Main.level == 4 || Main.level == 9 || Main.level == 14 || Main.level == 19 || Main.level == 24 || Main.level == 29 || Main.level == 34 || Main.level == 39 || Main.level == 44 || Main.level == 49 || Main.level == 54 || Main.level == 59 || Main.level == 64 || Main.level == 69 || Main.level == 74 || Main.level == 79 || Main.level == 84 || Main.level == 89 || Main.level == 94 || Main.level == 99 || Main.level == 104)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }

            if (Main.level == 5 || Main.level == 10 || Main.level == 15 || Main.level == 20 || Main.level == 25 || Main.level == 30 || Main.level == 35 || Main.level == 40 || Main.level == 45 || Main.level == 50 || Main.level == 55 || Main.level == 60 || Main.level == 65 || Main.level == 70 || Main.level == 75 || Main.level == 80 || Main.level == 85 || Main.level == 90 || Main.level == 95 || Main.level == 100 || Main.level == 105)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = true;

            }

        }

        // Third name on exit. Its flash shows the tint of the latest entry by any of the five
        // names, which need not be this sphere's own entry tint.
        if (col.gameObject.name == "Sphere2(Clone)")
        {
            // Starts a fresh two-second timer from this exit. If the flash was already hidden,
            // this timer is what hides it again.
            StartCoroutine(HideFlash());
            gameObject.transform.GetChild(6).gameObject.SetActive(true);
            if (Main.level == 1 || Main.level == 6 || Main.level == 11 || Main.level == 16 || Main.level == 21 || Main.level == 26 || Main.level == 31 || Main.level == 36 || Main.level == 41 || Main.level == 46 || Main.level == 51 || Main.level == 56 || Main.level == 61 || Main.level == 66 || Main.level == 71 || Main.level == 76 || Main.level == 81 || Main.level == 86 || Main.level == 91 || Main.level == 96 || Main.level == 101)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }
            if (Main.level == 2 || Main.level == 7 || Main.level == 12 || Main.level == 17 || Main.level == 22 || Main.level == 27 || Main.level == 32 || Main.level == 37 || Main.level == 42 || Main.level == 47 || Main.level == 52 || Main.level == 57 || Main.level == 62 || Main.level == 67 || Main.level == 72 || Main.level == 77 || Main.level == 82 || Main.level == 87 || Main.level == 92 || Main.level == 97 || Main.level == 102)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            if (Main.level == 3 || Main.level == 8 || Main.level == 13 || Main.level == 18 || Main.level == 23 || Main.level == 28 || Main.level == 33 || Main.level == 38 || Main.level == 43 || Main.level == 48 || Main.level == 53 || Main.level == 58 || Main.level == 63 || Main.level == 68 || Main.level == 73 || Main.level == 78 || Main.level == 83 || Main.level == 88 || Main.level == 93 || Main.level == 98 || Main.level == 103)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            // Example: level 24 gives 24 mod 5 = 4, so this block leaves child 3 as the only
            // enabled renderer.
            if (Main.level == 4 || Main.level == 9 || Main.level == 14 || Main.level == 19 || Main.level == 24 || Main.level == 29 || Main.level == 34 || Main.level == 39 || Main.level == 44 || Main.level == 49 || Main.level == 54 || Main.level == 59 || Main.level == 64 || Main.level == 69 || Main.level == 74 || Main.level == 79 || Main.level == 84 || Main.level == 89 || Main.level == 94 || Main.level == 99 || Main.level == 104)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }

            if (Main.level == 5 || Main.level == 10 || Main.level == 15 || Main.level == 20 || Main.level == 25 || Main.level == 30 || Main.level == 35 || Main.level == 40 || Main.level == 45 || Main.level == 50 || Main.level == 55 || Main.level == 60 || Main.level == 65 || Main.level == 70 || Main.level == 75 || Main.level == 80 || Main.level == 85 || Main.level == 90 || Main.level == 95 || Main.level == 100 || Main.level == 105)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = true;

            }

        }
        // Fourth name on exit, handled exactly like the other exit branches: timer, flash on, then
        // the level-based mesh choice.
        if (col.gameObject.name == "Sphere3(Clone)")
        {
            // An exit that follows its entry by less than two seconds extends the visible flash to
            // two seconds after the exit.
            StartCoroutine(HideFlash());
            gameObject.transform.GetChild(6).gameObject.SetActive(true);
            if (Main.level == 1 || Main.level == 6 || Main.level == 11 || Main.level == 16 || Main.level == 21 || Main.level == 26 || Main.level == 31 || Main.level == 36 || Main.level == 41 || Main.level == 46 || Main.level == 51 || Main.level == 56 || Main.level == 61 || Main.level == 66 || Main.level == 71 || Main.level == 76 || Main.level == 81 || Main.level == 86 || Main.level == 91 || Main.level == 96 || Main.level == 101)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }
            if (Main.level == 2 || Main.level == 7 || Main.level == 12 || Main.level == 17 || Main.level == 22 || Main.level == 27 || Main.level == 32 || Main.level == 37 || Main.level == 42 || Main.level == 47 || Main.level == 52 || Main.level == 57 || Main.level == 62 || Main.level == 67 || Main.level == 72 || Main.level == 77 || Main.level == 82 || Main.level == 87 || Main.level == 92 || Main.level == 97 || Main.level == 102)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            // Example: level 58 gives remainder 3, so child 4 is enabled and child 3 is disabled.
            if (Main.level == 3 || Main.level == 8 || Main.level == 13 || Main.level == 18 || Main.level == 23 || Main.level == 28 || Main.level == 33 || Main.level == 38 || Main.level == 43 || Main.level == 48 || Main.level == 53 || Main.level == 58 || Main.level == 63 || Main.level == 68 || Main.level == 73 || Main.level == 78 || Main.level == 83 || Main.level == 88 || Main.level == 93 || Main.level == 98 || Main.level == 103)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            if (Main.level == 4 || Main.level == 9 || Main.level == 14 || Main.level == 19 || Main.level == 24 || Main.level == 29 || Main.level == 34 || Main.level == 39 || Main.level == 44 || Main.level == 49 || Main.level == 54 || Main.level == 59 || Main.level == 64 || Main.level == 69 || Main.level == 74 || Main.level == 79 || Main.level == 84 || Main.level == 89 || Main.level == 94 || Main.level == 99 || Main.level == 104)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }

            if (Main.level == 5 || Main.level == 10 || Main.level == 15 || Main.level == 20 || Main.level == 25 || Main.level == 30 || Main.level == 35 || Main.level == 40 || Main.level == 45 || Main.level == 50 || Main.level == 55 || Main.level == 60 || Main.level == 65 || Main.level == 70 || Main.level == 75 || Main.level == 80 || Main.level == 85 || Main.level == 90 || Main.level == 95 || Main.level == 100 || Main.level == 105)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = true;

            }

        }
        // Fifth and last exit branch. Together with the four above, it means a recognised sphere
        // passing through the trigger triggers two flashes and two mesh updates, one on entry and
        // one on exit.
        if (col.gameObject.name == "Sphere4(Clone)")
        {
            // The last timer start in the file. Whichever entry or exit most recently reached a
            // StartCoroutine call owns the hide.
            StartCoroutine(HideFlash());
            gameObject.transform.GetChild(6).gameObject.SetActive(true);
            // Example: level 1, the lowest level handled, gives remainder 1, so child 2 is
            // enabled.
            if (Main.level == 1 || Main.level == 6 || Main.level == 11 || Main.level == 16 || Main.level == 21 || Main.level == 26 || Main.level == 31 || Main.level == 36 || Main.level == 41 || Main.level == 46 || Main.level == 51 || Main.level == 56 || Main.level == 61 || Main.level == 66 || Main.level == 71 || Main.level == 76 || Main.level == 81 || Main.level == 86 || Main.level == 91 || Main.level == 96 || Main.level == 101)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }
            if (Main.level == 2 || Main.level == 7 || Main.level == 12 || Main.level == 17 || Main.level == 22 || Main.level == 27 || Main.level == 32 || Main.level == 37 || Main.level == 42 || Main.level == 47 || Main.level == 52 || Main.level == 57 || Main.level == 62 || Main.level == 67 || Main.level == 72 || Main.level == 77 || Main.level == 82 || Main.level == 87 || Main.level == 92 || Main.level == 97 || Main.level == 102)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            if (Main.level == 3 || Main.level == 8 || Main.level == 13 || Main.level == 18 || Main.level == 23 || Main.level == 28 || Main.level == 33 || Main.level == 38 || Main.level == 43 || Main.level == 48 || Main.level == 53 || Main.level == 58 || Main.level == 63 || Main.level == 68 || Main.level == 73 || Main.level == 78 || Main.level == 83 || Main.level == 88 || Main.level == 93 || Main.level == 98 || Main.level == 103)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }


            // Example: level 104, the highest with remainder 4, enables child 3.
            if (Main.level == 4 || Main.level == 9 || Main.level == 14 || Main.level == 19 || Main.level == 24 || Main.level == 29 || Main.level == 34 || Main.level == 39 || Main.level == 44 || Main.level == 49 || Main.level == 54 || Main.level == 59 || Main.level == 64 || Main.level == 69 || Main.level == 74 || Main.level == 79 || Main.level == 84 || Main.level == 89 || Main.level == 94 || Main.level == 99 || Main.level == 104)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = true;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = false;

            }

            // Example: level 105, the highest level any list contains, enables child 5. Level 106
            // would match no block and leave the children unchanged.
            if (Main.level == 5 || Main.level == 10 || Main.level == 15 || Main.level == 20 || Main.level == 25 || Main.level == 30 || Main.level == 35 || Main.level == 40 || Main.level == 45 || Main.level == 50 || Main.level == 55 || Main.level == 60 || Main.level == 65 || Main.level == 70 || Main.level == 75 || Main.level == 80 || Main.level == 85 || Main.level == 90 || Main.level == 95 || Main.level == 100 || Main.level == 105)
            {
                this.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(1).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(2).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(3).gameObject.GetComponent<MeshRenderer>().enabled = false;
                this.gameObject.transform.GetChild(4).gameObject.GetComponent<MeshRenderer>().enabled = false;
                // Child 5 is enabled last in this block, so children 0 to 4 are off and exactly
                // one mesh child draws after a matched exit.
                this.gameObject.transform.GetChild(5).gameObject.GetComponent<MeshRenderer>().enabled = true;

            }

        }

    }
}
