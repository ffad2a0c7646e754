/*
 * Moves four objects up and down along their local y axis in one of four fixed sequences started
 * from the UI. test_panel_AC shows a panel and stores a sequence number, and reklami_izle starts
 * the matching test method. That method sets the sequence's first stage flag, disables the four
 * test buttons' Button components and starts a coroutine that re-enables them after 20 seconds.
 * Update then walks the sequence as a chain of boolean flags: each active stage eases one or two
 * objects toward a target height, and once past a threshold it clears its own flag and sets the
 * next one. All four sequences write the same objects' positions, so two running at once would
 * both pull on the same y values each frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class pistollar : MonoBehaviour
{
    /// <summary>
    /// The four objects whose localPosition.y is animated; every write keeps the current x and z,
    /// so only height changes and the motion is relative to each object's parent.
    /// </summary>
    public GameObject sol_on,sag_on,sol_arka,sag_arka;
    /// <summary>
    /// Stage flags for the second, faster round of each sequence. They are public and therefore
    /// serialized, so toggling one in the Inspector at runtime starts the chain from that stage.
    /// </summary>
    public bool test1_Basla1x,test1_bitir1x, test1_hareket1x, test1_Basla2x , test1_bitir2x , test1_hareket2x, test1_Basla3x;
    /// <summary>
    /// Stage flags for test1, in the order Update advances them: Basla1, hareket1, Basla2,
    /// hareket2, then the x round, then Basla3, hareket3, Basla4, hareket4. At most one flag per
    /// sequence is normally true, because each stage clears itself before setting its successor.
    /// </summary>
    public bool test1_Basla1, test1_bitir1, test1_hareket1, test1_Basla2, test1_bitir2, test1_hareket2, test1_Basla3, test1_bitir3, test1_hareket3, test1_Basla4, test1_bitir4, test1_hareket4;
    public bool test2_Basla1x, test2_bitir1x, test2_hareket1x, test2_Basla2x, test2_bitir2x, test2_hareket2x, test2_Basla3x;
    /// <summary>
    /// test2, test3 and test4 use the same flag layout as test1; only the objects each stage moves
    /// differ.
    /// </summary>
    public bool test2_Basla1, test2_bitir1, test2_hareket1, test2_Basla2, test2_bitir2, test2_hareket2, test2_Basla3, test2_bitir3, test2_hareket3, test2_Basla4, test2_bitir4, test2_hareket4;
    public bool test3_Basla1x, test3_bitir1x, test3_hareket1x, test3_Basla2x, test3_bitir2x, test3_hareket2x, test3_Basla3x;
    public bool test3_Basla1, test3_bitir1, test3_hareket1, test3_Basla2, test3_bitir2, test3_hareket2, test3_Basla3, test3_bitir3, test3_hareket3, test3_Basla4, test3_bitir4, test3_hareket4;
    public bool test4_Basla1x, test4_bitir1x, test4_hareket1x, test4_Basla2x, test4_bitir2x, test4_hareket2x, test4_Basla3x;
    public bool test4_Basla1, test4_bitir1, test4_hareket1, test4_Basla2, test4_bitir2, test4_hareket2, test4_Basla3, test4_bitir3, test4_hareket3, test4_Basla4, test4_bitir4, test4_hareket4;

    /// <summary>
    /// The four buttons are locked while a sequence starts; test_panel is shown and hidden by the
    /// panel methods.
    /// </summary>
    public GameObject test1_buton, test2_buton, test3_buton, test4_buton, test_panel;
    /// <summary>
    /// Sequence number saved by test_panel_AC and read by reklami_izle; its default of 0 makes
    /// reklami_izle do nothing.
    /// </summary>
    int temp;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Each stage uses the same easing: Lerp with t = rate × deltaTime moves a fixed fraction
        // of the remaining gap per frame. The gap therefore shrinks roughly as e^(-rate × seconds)
        // and never reaches zero, which is why every stage ends on a threshold short of its target
        // instead of on equality.
        if (test1_Basla1)
        {
            // If sag_on rests at -0.239, at 60 fps t ≈ 1.4 × 0.0167 ≈ 0.023, so the first frame
            // moves it about 0.023 × 0.119 ≈ 0.003 up. Shrinking the gap from 0.119 to the
            // threshold's 0.03 takes about ln(0.119/0.03)/1.4 ≈ 1 second.
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.12f, 1.4f * Time.deltaTime), sag_on.transform.localPosition.z);
            if (sag_on.transform.localPosition.y > -0.15f)
            {
                test1_Basla1 = false;
                // Because the hareket1 block comes later in Update, it runs in this same frame and
                // starts pulling sag_on back down right away.
                test1_hareket1 = true;
            }
        }
        // Starting near -0.15, the gap to -0.239 is about 0.089, and it must fall below 0.001 for
        // the stage to end. That takes about ln(89)/1.4 ≈ 3.2 seconds, so the return takes roughly
        // three times as long as the rise.
        if (test1_hareket1)
        {
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.239f, 1.4f * Time.deltaTime), sag_on.transform.localPosition.z);
            if (sag_on.transform.localPosition.y < -0.238f)
            {
                test1_hareket1 = false;
                test1_hareket2 = false;
                test1_Basla2 = true;
            }

        }
        // Same rise as the first stage, applied to sol_on after sag_on has settled back down.
        if (test1_Basla2)
        {
            sol_on.transform.localPosition = new Vector3(sol_on.transform.localPosition.x, Mathf.Lerp(sol_on.transform.localPosition.y, -0.12f, 1.4f * Time.deltaTime), sol_on.transform.localPosition.z);
            if (sol_on.transform.localPosition.y > -0.15f)
            {
                test1_Basla2 = false;
                test1_hareket2 = true;
            }
        }
        if (test1_hareket2)
        {
            sol_on.transform.localPosition = new Vector3(sol_on.transform.localPosition.x, Mathf.Lerp(sol_on.transform.localPosition.y, -0.239f, 1.4f * Time.deltaTime), sol_on.transform.localPosition.z);
            if (sol_on.transform.localPosition.y < -0.238f)
            {
                test1_hareket2 = false;
                test1_Basla1x = true;
            }

        }
        // The x round repeats the first two rises at about twice the rate and a higher peak. From
        // -0.239 toward -0.100, stopping when the gap is under 0.01, takes about
        // ln(0.139/0.01)/3.3 ≈ 0.8 seconds.
        if (test1_Basla1x)
        {
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.100f, 3.3f * Time.deltaTime), sag_on.transform.localPosition.z);
            if (sag_on.transform.localPosition.y > -0.11f)
            {
                test1_Basla1x = false;
                test1_hareket1x = true;
            }
        }
        if (test1_hareket1x)
        {
            // The target is -0.199, but the stage ends below -0.188, with a gap of about 0.011
            // left. sag_on is therefore left near -0.188 rather than back at -0.239, and the next
            // sag_on stage starts from there.
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.199f, 3f * Time.deltaTime), sag_on.transform.localPosition.z);
            if (sag_on.transform.localPosition.y < -0.188f)
            {
                test1_hareket1x = false;
                test1_hareket2x = false;
                test1_Basla2x = true;
            }
        }
        if (test1_Basla2x)
        {
            sol_on.transform.localPosition = new Vector3(sol_on.transform.localPosition.x, Mathf.Lerp(sol_on.transform.localPosition.y, -0.100f, 3.4f * Time.deltaTime), sol_on.transform.localPosition.z);
            if (sol_on.transform.localPosition.y > -0.11f)
            {
                test1_Basla2x = false;
                test1_hareket2x = true;
            }
        }
        if (test1_hareket2x)
        {
            // Here the target -0.189 lies only 0.001 beyond the threshold -0.188, so this return
            // eases all the way in. From about -0.11, that takes about ln(0.079/0.001)/3.3 ≈ 1.3
            // seconds.
            sol_on.transform.localPosition = new Vector3(sol_on.transform.localPosition.x, Mathf.Lerp(sol_on.transform.localPosition.y, -0.189f, 3.3f * Time.deltaTime), sol_on.transform.localPosition.z);
            if (sol_on.transform.localPosition.y < -0.188f)
            {
                test1_hareket2x = false;
                test1_Basla3 = true;
            }
        }
        // Starting from about -0.188, the gap to -0.16 is 0.028 and the stage ends once it drops
        // below 0.02. That is only about ln(1.4)/2.7 ≈ 0.12 seconds, a short lift.
        if (test1_Basla3)
        {
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.16f, 2.7f * Time.deltaTime), sag_on.transform.localPosition.z);
            if (sag_on.transform.localPosition.y > -0.18f)
            {
                test1_Basla3 = false;
                test1_hareket3 = true;
            }
        }
        if (test1_hareket3)
        {
            // From about -0.18 down to within 0.001 of -0.239 takes about ln(59)/2.7 ≈ 1.5
            // seconds.
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.239f, 2.7f * Time.deltaTime), sag_on.transform.localPosition.z);
            if (sag_on.transform.localPosition.y < -0.238f)
            {
                test1_hareket3 = false;
                test1_hareket4 = false;
                test1_Basla4 = true;
            }

        }
        if (test1_Basla4)
        {
            // sol_on starts near -0.188, left there by the x round. The threshold -0.17 is crossed
            // while it is still 0.05 short of -0.12, after about ln(0.068/0.05)/2.8 ≈ 0.11
            // seconds.
            sol_on.transform.localPosition = new Vector3(sol_on.transform.localPosition.x, Mathf.Lerp(sol_on.transform.localPosition.y, -0.12f, 2.8f * Time.deltaTime), sol_on.transform.localPosition.z);
            if (sol_on.transform.localPosition.y > -0.17f)
            {
                test1_Basla4 = false;
                test1_hareket4 = true;
            }
        }
        // Final stage of test1; when it ends, no further flag is set, so the chain stops with both
        // objects near -0.239 until test1 is called again.
        if (test1_hareket4)
        {
            sol_on.transform.localPosition = new Vector3(sol_on.transform.localPosition.x, Mathf.Lerp(sol_on.transform.localPosition.y, -0.239f, 2.8f * Time.deltaTime), sol_on.transform.localPosition.z);
            if (sol_on.transform.localPosition.y < -0.238f)
            {
                test1_hareket4 = false;
                test1_Basla1 = false;
            }
        }
        // test2 repeats test1's targets, rates and thresholds stage for stage, but uses sol_arka
        // wherever test1 uses sol_on.
        if (test2_Basla1)
        {
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.12f, 1.4f * Time.deltaTime), sag_on.transform.localPosition.z);
            if (sag_on.transform.localPosition.y > -0.15f)
            {
                test2_Basla1 = false;
                test2_hareket1 = true;
            }
        }
        if (test2_hareket1)
        {
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.239f, 1.4f * Time.deltaTime), sag_on.transform.localPosition.z);
            if (sag_on.transform.localPosition.y < -0.238f)
            {
                test2_hareket1 = false;
                test2_hareket2 = false;
                test2_Basla2 = true;
            }

        }
        // First sol_arka stage. From here on, test2 alternates between sag_on and sol_arka exactly
        // as test1 alternates between sag_on and sol_on.
        if (test2_Basla2)
        {
            sol_arka.transform.localPosition = new Vector3(sol_arka.transform.localPosition.x, Mathf.Lerp(sol_arka.transform.localPosition.y, -0.12f, 1.4f * Time.deltaTime), sol_arka.transform.localPosition.z);
            if (sol_arka.transform.localPosition.y > -0.15f)
            {
                test2_Basla2 = false;
                test2_hareket2 = true;
            }
        }
        if (test2_hareket2)
        {
            sol_arka.transform.localPosition = new Vector3(sol_arka.transform.localPosition.x, Mathf.Lerp(sol_arka.transform.localPosition.y, -0.239f, 1.4f * Time.deltaTime), sol_arka.transform.localPosition.z);
            if (sol_arka.transform.localPosition.y < -0.238f)
            {
                test2_hareket2 = false;
                test2_Basla1x = true;
            }

        }
        // Faster second round, again only on sag_on; see the matching test1 stage for the timing.
        if (test2_Basla1x)
        {
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.100f, 3.3f * Time.deltaTime), sag_on.transform.localPosition.z);
            if (sag_on.transform.localPosition.y > -0.11f)
            {
                test2_Basla1x = false;
                test2_hareket1x = true;
            }
        }
        if (test2_hareket1x)
        {
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.199f, 3f * Time.deltaTime), sag_on.transform.localPosition.z);
            if (sag_on.transform.localPosition.y < -0.188f)
            {
                test2_hareket1x = false;
                test2_hareket2x = false;
                test2_Basla2x = true;
            }
        }
        // sol_arka's fast rise. It starts from about -0.239 because the previous sol_arka stage
        // ran until it was within 0.001 of that value.
        if (test2_Basla2x)
        {
            sol_arka.transform.localPosition = new Vector3(sol_arka.transform.localPosition.x, Mathf.Lerp(sol_arka.transform.localPosition.y, -0.100f, 3.4f * Time.deltaTime), sol_arka.transform.localPosition.z);
            if (sol_arka.transform.localPosition.y > -0.11f)
            {
                test2_Basla2x = false;
                test2_hareket2x = true;
            }
        }
        if (test2_hareket2x)
        {
            sol_arka.transform.localPosition = new Vector3(sol_arka.transform.localPosition.x, Mathf.Lerp(sol_arka.transform.localPosition.y, -0.189f, 3.3f * Time.deltaTime), sol_arka.transform.localPosition.z);
            if (sol_arka.transform.localPosition.y < -0.188f)
            {
                test2_hareket2x = false;
                test2_Basla3 = true;
            }
        }
        // Short lift of sag_on from about -0.188 toward -0.16, as in test1.
        if (test2_Basla3)
        {
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.16f, 2.7f * Time.deltaTime), sag_on.transform.localPosition.z);
            if (sag_on.transform.localPosition.y > -0.18f)
            {
                test2_Basla3 = false;
                test2_hareket3 = true;
            }
        }
        if (test2_hareket3)
        {
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.239f, 2.7f * Time.deltaTime), sag_on.transform.localPosition.z);
            if (sag_on.transform.localPosition.y < -0.238f)
            {
                test2_hareket3 = false;
                test2_hareket4 = false;
                test2_Basla4 = true;
            }

        }
        // Last rise, on sol_arka. It also starts from about -0.188, so it ends after a small move.
        if (test2_Basla4)
        {
            sol_arka.transform.localPosition = new Vector3(sol_arka.transform.localPosition.x, Mathf.Lerp(sol_arka.transform.localPosition.y, -0.12f, 2.8f * Time.deltaTime), sol_arka.transform.localPosition.z);
            if (sol_arka.transform.localPosition.y > -0.17f)
            {
                test2_Basla4 = false;
                test2_hareket4 = true;
            }
        }
        // Ends test2; nothing follows once hareket4 clears.
        if (test2_hareket4)
        {
            sol_arka.transform.localPosition = new Vector3(sol_arka.transform.localPosition.x, Mathf.Lerp(sol_arka.transform.localPosition.y, -0.239f, 2.8f * Time.deltaTime), sol_arka.transform.localPosition.z);
            if (sol_arka.transform.localPosition.y < -0.238f)
            {
                test2_hareket4 = false;
                test2_Basla1 = false;
            }
        }
        // test3 moves objects in pairs with identical target and rate, but only sag_on's height is
        // tested. sol_on therefore finishes in step only if both start at the same y; otherwise
        // sol_on is left wherever it is when sag_on crosses the threshold.
        if (test3_Basla1)
        {
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.12f, 1.4f * Time.deltaTime), sag_on.transform.localPosition.z);
            sol_on.transform.localPosition = new Vector3(sol_on.transform.localPosition.x, Mathf.Lerp(sol_on.transform.localPosition.y, -0.12f, 1.4f * Time.deltaTime), sol_on.transform.localPosition.z);
            if (sag_on.transform.localPosition.y > -0.15f)
            {
                test3_Basla1 = false;
                test3_hareket1 = true;
            }
        }
        if (test3_hareket1)
        {
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.239f, 1.4f * Time.deltaTime), sag_on.transform.localPosition.z);
            sol_on.transform.localPosition = new Vector3(sol_on.transform.localPosition.x, Mathf.Lerp(sol_on.transform.localPosition.y, -0.239f, 1.4f * Time.deltaTime), sol_on.transform.localPosition.z);
            if (sag_on.transform.localPosition.y < -0.238f)
            {
                test3_hareket1 = false;
                test3_hareket2 = false;
                test3_Basla2 = true;
            }

        }
        // The rear pair follows the front pair, and sol_arka alone decides when the stage ends.
        if (test3_Basla2)
        {
            sol_arka.transform.localPosition = new Vector3(sol_arka.transform.localPosition.x, Mathf.Lerp(sol_arka.transform.localPosition.y, -0.12f, 1.4f * Time.deltaTime), sol_arka.transform.localPosition.z);
            sag_arka.transform.localPosition = new Vector3(sag_arka.transform.localPosition.x, Mathf.Lerp(sag_arka.transform.localPosition.y, -0.12f, 1.4f * Time.deltaTime), sag_arka.transform.localPosition.z);
            if (sol_arka.transform.localPosition.y > -0.15f)
            {
                test3_Basla2 = false;
                test3_hareket2 = true;
            }
        }
        if (test3_hareket2)
        {
            sol_arka.transform.localPosition = new Vector3(sol_arka.transform.localPosition.x, Mathf.Lerp(sol_arka.transform.localPosition.y, -0.239f, 1.4f * Time.deltaTime), sol_arka.transform.localPosition.z);
            sag_arka.transform.localPosition = new Vector3(sag_arka.transform.localPosition.x, Mathf.Lerp(sag_arka.transform.localPosition.y, -0.239f, 1.4f * Time.deltaTime), sag_arka.transform.localPosition.z);
            if (sol_arka.transform.localPosition.y < -0.238f)
            {
                test3_hareket2 = false;
                test3_Basla1x = true;
            }

        }
        // Fast round for the front pair, with the same numbers as test1's sag_on stages.
        if (test3_Basla1x)
        {
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.100f, 3.3f * Time.deltaTime), sag_on.transform.localPosition.z);
            sol_on.transform.localPosition = new Vector3(sol_on.transform.localPosition.x, Mathf.Lerp(sol_on.transform.localPosition.y, -0.100f, 3.3f * Time.deltaTime), sol_on.transform.localPosition.z);
            if (sag_on.transform.localPosition.y > -0.11f)
            {
                test3_Basla1x = false;
                test3_hareket1x = true;
            }
        }
        if (test3_hareket1x)
        {
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.199f, 3f * Time.deltaTime), sag_on.transform.localPosition.z);
            sol_on.transform.localPosition = new Vector3(sol_on.transform.localPosition.x, Mathf.Lerp(sol_on.transform.localPosition.y, -0.199f, 3f * Time.deltaTime), sol_on.transform.localPosition.z);
            if (sag_on.transform.localPosition.y < -0.188f)
            {
                test3_hareket1x = false;
                test3_hareket2x = false;
                test3_Basla2x = true;
            }
        }
        // Fast round for the rear pair; sag_arka mirrors sol_arka, which controls the transition.
        if (test3_Basla2x)
        {
            sol_arka.transform.localPosition = new Vector3(sol_arka.transform.localPosition.x, Mathf.Lerp(sol_arka.transform.localPosition.y, -0.100f, 3.4f * Time.deltaTime), sol_arka.transform.localPosition.z);
            sag_arka.transform.localPosition = new Vector3(sag_arka.transform.localPosition.x, Mathf.Lerp(sag_arka.transform.localPosition.y, -0.100f, 3.4f * Time.deltaTime), sag_arka.transform.localPosition.z);
            if (sol_arka.transform.localPosition.y > -0.11f)
            {
                test3_Basla2x = false;
                test3_hareket2x = true;
            }
        }
        if (test3_hareket2x)
        {
            sol_arka.transform.localPosition = new Vector3(sol_arka.transform.localPosition.x, Mathf.Lerp(sol_arka.transform.localPosition.y, -0.189f, 3.3f * Time.deltaTime), sol_arka.transform.localPosition.z);
            sag_arka.transform.localPosition = new Vector3(sag_arka.transform.localPosition.x, Mathf.Lerp(sag_arka.transform.localPosition.y, -0.189f, 3.3f * Time.deltaTime), sag_arka.transform.localPosition.z);
            if (sol_arka.transform.localPosition.y < -0.188f)
            {
                test3_hareket2x = false;
                test3_Basla3 = true;
            }
        }
        // Short lift of the front pair from about -0.188, since both were left there by the
        // previous front stage.
        if (test3_Basla3)
        {
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.16f, 2.7f * Time.deltaTime), sag_on.transform.localPosition.z);
            sol_on.transform.localPosition = new Vector3(sol_on.transform.localPosition.x, Mathf.Lerp(sol_on.transform.localPosition.y, -0.16f, 2.7f * Time.deltaTime), sol_on.transform.localPosition.z);
            if (sag_on.transform.localPosition.y > -0.18f)
            {
                test3_Basla3 = false;
                test3_hareket3 = true;
            }
        }
        if (test3_hareket3)
        {
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.239f, 2.7f * Time.deltaTime), sag_on.transform.localPosition.z);
            sol_on.transform.localPosition = new Vector3(sol_on.transform.localPosition.x, Mathf.Lerp(sol_on.transform.localPosition.y, -0.239f, 2.7f * Time.deltaTime), sol_on.transform.localPosition.z);
            if (sag_on.transform.localPosition.y < -0.238f)
            {
                test3_hareket3 = false;
                test3_hareket4 = false;
                test3_Basla4 = true;
            }

        }
        // Final rise of the rear pair, ending when sol_arka passes -0.17.
        if (test3_Basla4)
        {
            sol_arka.transform.localPosition = new Vector3(sol_arka.transform.localPosition.x, Mathf.Lerp(sol_arka.transform.localPosition.y, -0.12f, 2.8f * Time.deltaTime), sol_arka.transform.localPosition.z);
            sag_arka.transform.localPosition = new Vector3(sag_arka.transform.localPosition.x, Mathf.Lerp(sag_arka.transform.localPosition.y, -0.12f, 2.8f * Time.deltaTime), sag_arka.transform.localPosition.z);
            if (sol_arka.transform.localPosition.y > -0.17f)
            {
                test3_Basla4 = false;
                test3_hareket4 = true;
            }
        }
        // Ends test3 once sol_arka is within 0.001 of -0.239; sag_arka is not checked.
        if (test3_hareket4)
        {
            sol_arka.transform.localPosition = new Vector3(sol_arka.transform.localPosition.x, Mathf.Lerp(sol_arka.transform.localPosition.y, -0.239f, 2.8f * Time.deltaTime), sol_arka.transform.localPosition.z);
            sag_arka.transform.localPosition = new Vector3(sag_arka.transform.localPosition.x, Mathf.Lerp(sag_arka.transform.localPosition.y, -0.239f, 2.8f * Time.deltaTime), sag_arka.transform.localPosition.z);
            if (sol_arka.transform.localPosition.y < -0.238f)
            {
                test3_hareket4 = false;
                test3_Basla1 = false;
            }
        }
        // test4 uses a different pattern: each early stage moves a single object, and rises and
        // drops alternate between objects. Here the rise threshold is -0.13, so the gap must fall
        // below 0.01, which takes about ln(0.119/0.01)/1.4 ≈ 1.8 seconds from -0.239.
        if (test4_Basla1)
        {
            sol_on.transform.localPosition = new Vector3(sol_on.transform.localPosition.x, Mathf.Lerp(sol_on.transform.localPosition.y, -0.12f, 1.4f * Time.deltaTime), sol_on.transform.localPosition.z);
            if (sol_on.transform.localPosition.y > -0.13f)
            {
                test4_Basla1 = false;
                test4_hareket1 = true;
            }
        }
        // sag_arka rises while sol_on, whose stage has ended, stays raised near -0.12. Both are
        // held up at once before either comes down.
        if (test4_hareket1)
        {
            sag_arka.transform.localPosition = new Vector3(sag_arka.transform.localPosition.x, Mathf.Lerp(sag_arka.transform.localPosition.y, -0.12f, 1.4f * Time.deltaTime), sag_arka.transform.localPosition.z);
            if (sag_arka.transform.localPosition.y > -0.13f)
            {
                test4_hareket1 = false;
                test4_hareket2 = false;
                test4_Basla2 = true;
            }

        }
        // sol_on is lowered only after sag_arka has risen, so the two objects drop in the same
        // order they rose.
        if (test4_Basla2)
        {
            sol_on.transform.localPosition = new Vector3(sol_on.transform.localPosition.x, Mathf.Lerp(sol_on.transform.localPosition.y, -0.239f, 1.4f * Time.deltaTime), sol_on.transform.localPosition.z);
            if (sol_on.transform.localPosition.y < -0.238f)
            {
                test4_Basla2 = false;
                test4_hareket2 = true;
            }
        }
        if (test4_hareket2)
        {
            sag_arka.transform.localPosition = new Vector3(sag_arka.transform.localPosition.x, Mathf.Lerp(sag_arka.transform.localPosition.y, -0.239f, 1.4f * Time.deltaTime), sag_arka.transform.localPosition.z);
            if (sag_arka.transform.localPosition.y < -0.238f)
            {
                test4_hareket2 = false;
                test4_Basla1x = true;
            }

        }
        // Unlike the other sequences' x round, this one keeps the slow 1.4 rate and the -0.12
        // target, repeating the first round's shape with sag_on and sol_arka.
        if (test4_Basla1x)
        {
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.12f, 1.4f * Time.deltaTime), sag_on.transform.localPosition.z);
            if (sag_on.transform.localPosition.y > -0.13f)
            {
                test4_Basla1x = false;
                test4_hareket1x = true;
            }
        }
        if (test4_hareket1x)
        {
            sol_arka.transform.localPosition = new Vector3(sol_arka.transform.localPosition.x, Mathf.Lerp(sol_arka.transform.localPosition.y, -0.12f, 1.4f * Time.deltaTime), sol_arka.transform.localPosition.z);
            if (sol_arka.transform.localPosition.y > -0.13f)
            {
                test4_hareket1x = false;
                test4_hareket2x = false;
                test4_Basla2x = true;
            }
        }
        // sag_on comes down to within 0.001 of -0.239 before sol_arka is lowered.
        if (test4_Basla2x)
        {
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.239f, 1.4f * Time.deltaTime), sag_on.transform.localPosition.z);
            if (sag_on.transform.localPosition.y < -0.238f)
            {
                test4_Basla2x = false;
                test4_hareket2x = true;
            }
        }
        if (test4_hareket2x)
        {
            sol_arka.transform.localPosition = new Vector3(sol_arka.transform.localPosition.x, Mathf.Lerp(sol_arka.transform.localPosition.y, -0.239f, 1.4f * Time.deltaTime), sol_arka.transform.localPosition.z);
            if (sol_arka.transform.localPosition.y < -0.238f)
            {
                test4_hareket2x = false;
                test4_Basla3 = true;
            }
        }
        // Pairs move together from here; sag_on decides the transition and sol_arka moves with it.
        // Both start near -0.239 after the previous stages.
        if (test4_Basla3)
        {
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.16f, 2.7f * Time.deltaTime), sag_on.transform.localPosition.z);
            sol_arka.transform.localPosition = new Vector3(sol_arka.transform.localPosition.x, Mathf.Lerp(sol_arka.transform.localPosition.y, -0.16f, 2.7f * Time.deltaTime), sol_arka.transform.localPosition.z);
            if (sag_on.transform.localPosition.y > -0.18f)
            {
                test4_Basla3 = false;
                test4_hareket3 = true;
            }
        }
        if (test4_hareket3)
        {
            sag_on.transform.localPosition = new Vector3(sag_on.transform.localPosition.x, Mathf.Lerp(sag_on.transform.localPosition.y, -0.239f, 2.7f * Time.deltaTime), sag_on.transform.localPosition.z);
            sol_arka.transform.localPosition = new Vector3(sol_arka.transform.localPosition.x, Mathf.Lerp(sol_arka.transform.localPosition.y, -0.239f, 2.7f * Time.deltaTime), sol_arka.transform.localPosition.z);
            if (sag_on.transform.localPosition.y < -0.238f)
            {
                test4_hareket3 = false;
                test4_hareket4 = false;
                test4_Basla4 = true;
            }
        }
        // The other pair, sol_on and sag_arka, rises last, and sol_on alone is checked against
        // -0.17.
        if (test4_Basla4)
        {
            sol_on.transform.localPosition = new Vector3(sol_on.transform.localPosition.x, Mathf.Lerp(sol_on.transform.localPosition.y, -0.12f, 2.8f * Time.deltaTime), sol_on.transform.localPosition.z);
            sag_arka.transform.localPosition = new Vector3(sag_arka.transform.localPosition.x, Mathf.Lerp(sag_arka.transform.localPosition.y, -0.12f, 2.8f * Time.deltaTime), sag_arka.transform.localPosition.z);
            if (sol_on.transform.localPosition.y > -0.17f)
            {
                test4_Basla4 = false;
                test4_hareket4 = true;
            }
        }
        // Ends test4 once sol_on is back within 0.001 of -0.239.
        if (test4_hareket4)
        {
            sol_on.transform.localPosition = new Vector3(sol_on.transform.localPosition.x, Mathf.Lerp(sol_on.transform.localPosition.y, -0.239f, 2.8f * Time.deltaTime), sol_on.transform.localPosition.z);
            sag_arka.transform.localPosition = new Vector3(sag_arka.transform.localPosition.x, Mathf.Lerp(sag_arka.transform.localPosition.y, -0.239f, 2.8f * Time.deltaTime), sag_arka.transform.localPosition.z);
            if (sol_on.transform.localPosition.y < -0.238f)
            {
                test4_hareket4 = false;
                test4_Basla1 = false;
            }
        }
    }
    /// <summary>
    /// Coroutine that waits i seconds and then re-enables the four test buttons. WaitForSeconds
    /// uses scaled time, so with Time.timeScale at 0 it never resumes. If this GameObject is
    /// deactivated first, the coroutine stops and the buttons stay disabled.
    /// </summary>
    IEnumerator dur(int i)
    {
        yield return new WaitForSeconds(i);
        
       // The unlock runs on a fixed timer and does not check whether the sequence has finished, so
       // a button can become clickable while stage flags are still set.
       test1_buton.GetComponent<Button>().enabled = true;
        test2_buton.GetComponent<Button>().enabled = true;
        test3_buton.GetComponent<Button>().enabled = true;
        test4_buton.GetComponent<Button>().enabled = true;

    }
    /// <summary>
    /// Meant as a button callback with the sequence number 1 to 4 as its argument. The number is
    /// only stored here, and reklami_izle acts on it later.
    /// </summary>
    public void test_panel_AC(int i)
    {
        test_panel.SetActive(true);
        temp = i;
    }
    /// <summary>
    /// Hides the panel without clearing temp, so a later reklami_izle call still starts the last
    /// chosen sequence.
    /// </summary>
    public void test_panel_kapat()
    {
        test_panel.SetActive(false);
    }
    /// <summary>
    /// Dispatches on the stored number; any value other than 1 to 4, including the default 0,
    /// starts nothing. Calling it repeatedly starts the same sequence again without waiting for the
    /// buttons to unlock.
    /// </summary>
    public void reklami_izle()
    {
        if (temp == 1)
        {
            test1();
        }
        if (temp == 2)
        {
            test2();
        }
        if (temp == 3)
        {
            test3();
        }
        if (temp == 4)
        {
            test4();
        }
    }
    /// <summary>
    /// Starts test1 by raising its first stage flag; Update does all the movement from the next
    /// frame.
    /// </summary>
    public void test1()
    {
        test1_Basla1 = true;

        // GetComponent returns null if a button object has no Button, which would throw here
        // before the coroutine is started.
        test1_buton.GetComponent<Button>().enabled = false;
        test2_buton.GetComponent<Button>().enabled = false;
        test3_buton.GetComponent<Button>().enabled = false;
        test4_buton.GetComponent<Button>().enabled = false;

        // Each call starts its own 20-second coroutine, so overlapping calls unlock the buttons 20
        // seconds after the first of them.
        StartCoroutine(dur(20));
    }
    /// <summary>
    /// Same start-and-lock steps as test1, for the sol_arka variant.
    /// </summary>
    public void test2()
    {
        test2_Basla1 = true;

        test1_buton.GetComponent<Button>().enabled = false;
        test2_buton.GetComponent<Button>().enabled = false;
        test3_buton.GetComponent<Button>().enabled = false;
        test4_buton.GetComponent<Button>().enabled = false;

        StartCoroutine(dur(20));
    }
    /// <summary>
    /// Same start-and-lock steps, starting test3's paired stages.
    /// </summary>
    public void test3()
    {
        test3_Basla1 = true;

        test1_buton.GetComponent<Button>().enabled = false;
        test2_buton.GetComponent<Button>().enabled = false;
        test3_buton.GetComponent<Button>().enabled = false;
        test4_buton.GetComponent<Button>().enabled = false;

        StartCoroutine(dur(20));
    }
    /// <summary>
    /// Same start-and-lock steps, starting test4's alternating stages.
    /// </summary>
    public void test4()
    {
        test4_Basla1 = true;

        test1_buton.GetComponent<Button>().enabled = false;
        test2_buton.GetComponent<Button>().enabled = false;
        test3_buton.GetComponent<Button>().enabled = false;
        test4_buton.GetComponent<Button>().enabled = false;

        StartCoroutine(dur(20));
    }
    
}
