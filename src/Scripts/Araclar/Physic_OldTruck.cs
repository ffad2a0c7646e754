using UnityEngine;
using UnityEngine.UI;

using UnityStandardAssets.CrossPlatformInput;
using UnityStandardAssets.Vehicles.Car;

/// <summary>
/// Drives a rotating base (Y_Dön), a boom pitch (X_Dön), a sliding section (Z_ileri) and four
/// bucket joints. Each direction has its own speed, which builds while input is held and decays
/// after release, so motion eases in and out.
/// </summary>
public class Physic_OldTruck : MonoBehaviour
{

    public Transform Y_Dön;
    public Transform X_Dön;

    public Transform Z_ileri;
    public Transform z_1;
    public Transform x_2;
    public Transform z_3;
    public Transform x_4;

    public Scrollbar UzatmaScrool;
    public Scrollbar KepceScrool;

    float Y_Hiz, Y_2Hiz;
    float X_Hiz, X_Hiz2;
    float Z_Hiz, Z_1Hiz;
    float KepceHiz, KepceHiz1;
    bool deger1, deger2;

    /// <summary>
    /// Puts both scrollbars back to 0.5, the rest value that Update tests for exactly. Any value
    /// other than 0, 0.5 or 1 matches no block, so that part neither moves nor decays.
    /// </summary>
    public void Scroll()
    {
        UzatmaScrool.value = 0.5f;
        KepceScrool.value = 0.5f;
    }

    void Update()
    {
        //Y_Dön

        if (CrossPlatformInputManager.GetAxis("Horizontal") == 1) //sonucu 1 ise sağa döner
        {
            // Only full deflection counts: the axis must equal exactly 1, so a partial value falls
            // to the else branch and the right-turn speed decays.
            Y_Hiz += 0.1f * Time.deltaTime; //kontrollör sağa, sola bastıkça y eksenindeki dönüş hızı artıyor
            // Past 0.44 the speed jumps to 0.54 and stays there, since every later frame
            // overshoots and resets it. From rest at 0.1 per second this takes 4.4 s, and 0.54 *
            // 60 gives at most 32.4 degrees per second.
            if (Y_Hiz > 0.44f) { Y_Hiz = 0.54f; } //y eksenindeki dönüş hızı buraya ulaştığında durur
            //dönüş hızları 60 FPS'teki kare başına derece; Time.deltaTime ile kare hızından bağımsız

            Y_Dön.transform.eulerAngles = new Vector3(Y_Dön.transform.eulerAngles.x, Y_Dön.transform.eulerAngles.y + Y_Hiz * 60 * Time.deltaTime, Y_Dön.transform.eulerAngles.z);  //x ve z  değeri sabitlenir, 2.ci'ye de (+) varsa sağa (-) varsa sola döner
        }
        else
        {
            // The else branch still turns by the remaining speed, so the base coasts to a stop
            // instead of halting.
            Y_Hiz -= 0.1f * Time.deltaTime; //kontrollör sağa, sola bastıkça y eksenindeki dönüş hızı artıyor, bırakıldığında sağ, sol 0 olduğu için yavaş yavaş azalıyor
            if (Y_Hiz < 0) { Y_Hiz = 0; } //kontrolör bırakıldığında y eksenindeki dönüş hızı, 0'dan küçük olamaz
            Y_Dön.transform.eulerAngles = new Vector3(Y_Dön.transform.eulerAngles.x, Y_Dön.transform.eulerAngles.y + Y_Hiz * 60 * Time.deltaTime, Y_Dön.transform.eulerAngles.z);  //x ve z  değeri sabitlenir, 2.ci'ye de (+) varsa sağa (-) varsa sola döner
        }


        // This is a separate if, not an else-if. Right and left speeds run side by side every
        // frame, so on reversal the old speed coasts down while the new one builds, and the net
        // turn is their difference.
        if (CrossPlatformInputManager.GetAxis("Horizontal") == -1) //sonucu -1 ise sola döner
        {
            Y_2Hiz += 0.1f * Time.deltaTime; //kontrollör sağa, sola bastıkça y eksenindeki dönüş hızı artıyor
            if (Y_2Hiz > 0.44f) { Y_2Hiz = 0.54f; } //y eksenindeki dönüş hızı buraya ulaştığında durur

            Y_Dön.transform.eulerAngles = new Vector3(Y_Dön.transform.eulerAngles.x, Y_Dön.transform.eulerAngles.y - Y_2Hiz * 60 * Time.deltaTime, Y_Dön.transform.eulerAngles.z); //x ve z  değeri sabitlenir, 2.ci'ye de (+) varsa sağa (-) varsa sola döner
        }     
        else
        {
            Y_2Hiz -= 0.1f * Time.deltaTime; //kontrollör sağa, sola bastıkça y eksenindeki dönüş hızı artıyor, bırakıldığında sağ, sol 0 olduğu için yavaş yavaş azalıyor
            if (Y_2Hiz < 0) { Y_2Hiz = 0; } //kontrolör bırakıldığında y eksenindeki dönüş hızı, 0'dan küçük olamaz
            Y_Dön.transform.eulerAngles = new Vector3(Y_Dön.transform.eulerAngles.x, Y_Dön.transform.eulerAngles.y - Y_2Hiz * 60 * Time.deltaTime, Y_Dön.transform.eulerAngles.z); //x ve z  değeri sabitlenir, 2.ci'ye de (+) varsa sağa (-) varsa sola döner

        }

        //X_Dön

        if (CrossPlatformInputManager.GetAxis("Vertical") > 0) //sonucu 0'dan büyükse ileri gider
        {

            // 8 is the lower pitch stop; hitting it restarts the forward speed at 0.1 instead of
            // keeping the built-up value.
            if (X_Dön.transform.eulerAngles.x < 8)
            {
                X_Dön.transform.eulerAngles = new Vector3(8, X_Dön.transform.eulerAngles.y, X_Dön.transform.eulerAngles.z);
                X_Hiz = 0.1f;
            }
            X_Hiz += 0.1f * Time.deltaTime; //kontrollör  ileri, geri bastıkça x eksenindeki dönüş hızı artıyor
            if (X_Hiz > 0.44f) { X_Hiz = 0.54f; } //x eksenindeki dönüş hızı buraya ulaştığında durur

            X_Dön.transform.eulerAngles = new Vector3(X_Dön.transform.eulerAngles.x - X_Hiz * 60 * Time.deltaTime, X_Dön.transform.eulerAngles.y, X_Dön.transform.eulerAngles.z);//y ve z değeri sabitlenir, x ekseni'ne de (-) verilerek ileri hareket aktif olur
        }           

        // Only an exact 0 coasts; any nonzero axis value goes to one of the other two blocks.
        if (CrossPlatformInputManager.GetAxis("Vertical") == 0) //sonucu 0 ise yavaşça durur
        {

            // While coasting, pitch is held in 8..51, and the speed pushing into the stop that was
            // hit is zeroed.
            if (X_Dön.transform.eulerAngles.x > 51)
            {
                X_Dön.transform.eulerAngles = new Vector3(51, X_Dön.transform.eulerAngles.y, X_Dön.transform.eulerAngles.z);
                X_Hiz2 = 0;
            }
            if (X_Dön.transform.eulerAngles.x < 8)
            {
                X_Dön.transform.eulerAngles = new Vector3(8, X_Dön.transform.eulerAngles.y, X_Dön.transform.eulerAngles.z);
                X_Hiz = 0;
            }

            // There is no floor at zero here. The last decay step can leave the speed slightly
            // negative, which then fails this check and ends the motion.
            if (X_Hiz > 0)
            {
                X_Hiz -= 0.1f * Time.deltaTime; //kontrollör ileri,geri bastıkça x eksenindeki dönüş hızı artıyor, bırakıldığında ileri,geri  0 olduğu için yavaş yavaş azalıyor
                X_Dön.transform.eulerAngles = new Vector3(X_Dön.transform.eulerAngles.x - X_Hiz * 60 * Time.deltaTime, X_Dön.transform.eulerAngles.y, X_Dön.transform.eulerAngles.z); //y ve z sabitlenir, x ekseni'ne de (-) verilerek ileri hareket aktif olur
            }

            if (X_Hiz2 > 0)
            {
                X_Hiz2 -= 0.1f * Time.deltaTime; //kontrollor bırakıldığında x eksenindeki dönüş hızı  azalır
                X_Dön.transform.eulerAngles = new Vector3(X_Dön.transform.eulerAngles.x + X_Hiz2 * 60 * Time.deltaTime, X_Dön.transform.eulerAngles.y, X_Dön.transform.eulerAngles.z); //y ve z sabitlenir, x ekseni'ne de (+) verilerek geri hareket aktif olur
            }
        }


        if (CrossPlatformInputManager.GetAxis("Vertical") < 0)//sonucu 0'dan küçükse geri gider 
        {
            // Only the stop is applied here and X_Hiz2 keeps its value, so the angle passes 51 by
            // one frame's step and is snapped back on the next frame.
            if (X_Dön.transform.eulerAngles.x > 51)
            {
                X_Dön.transform.eulerAngles = new Vector3(51, X_Dön.transform.eulerAngles.y, X_Dön.transform.eulerAngles.z);
            }
            X_Hiz2 += 0.1f * Time.deltaTime; //kontrollör ileri,geri bastıkça x eksenindeki dönüş hızı artıyor
            if (X_Hiz2 > 0.44f) { X_Hiz2 = 0.54f; } //x eksenindeki dönüş hızı buraya ulaştığında durur

            X_Dön.transform.eulerAngles = new Vector3(X_Dön.transform.eulerAngles.x + X_Hiz2 * 60 * Time.deltaTime, X_Dön.transform.eulerAngles.y, X_Dön.transform.eulerAngles.z);
        }

        //Z_Leri

        if (UzatmaScrool.value == 1)
        {
            // Extension builds at 0.5 per second, reaching the 0.44 threshold in about 0.9 s and
            // then holding 0.54 units per second.
            Z_Hiz += 0.5f * Time.deltaTime;
            if (Z_Hiz > 0.44f) { Z_Hiz = 0.54f; } //ulaşınca sabitlenir

            // The 5.1 stop is applied before the step, so z can sit past 5.1 by one frame's
            // movement until the next frame.
            if (Z_ileri.transform.localPosition.z > 5.1f)
            {
                Z_ileri.transform.localPosition = new Vector3(Z_ileri.transform.localPosition.x, Z_ileri.transform.localPosition.y, 5.1f);
            }


            Z_ileri.transform.localPosition = new Vector3(Z_ileri.transform.localPosition.x, Z_ileri.transform.localPosition.y, Z_ileri.transform.localPosition.z + Z_Hiz * Time.deltaTime);
        }


        // This matches exactly the value Scroll() writes. While the handle rests here, the section
        // coasts and is held in 3..5.1.
        if (UzatmaScrool.value == 0.5f)
        {
            if (Z_ileri.transform.localPosition.z > 5.1f)
            {
                Z_Hiz = 0;
                Z_ileri.transform.localPosition = new Vector3(Z_ileri.transform.localPosition.x, Z_ileri.transform.localPosition.y, 5.1f);
            }
            if (Z_ileri.transform.localPosition.z < 3)
            {
                Z_1Hiz = 0;
                Z_ileri.transform.localPosition = new Vector3(Z_ileri.transform.localPosition.x, Z_ileri.transform.localPosition.y, 3);
            }
            if (Z_Hiz > 0)
            {
                // Decay at 0.7 per second outruns the 0.5 build-up, so from 0.54 the section stops
                // in about 0.77 s.
                Z_Hiz -= 0.7f * Time.deltaTime; //kontroller ortaya geldiginde dogal olarak düzelsin diye cekme
                Z_ileri.transform.localPosition = new Vector3(Z_ileri.transform.localPosition.x, Z_ileri.transform.localPosition.y, Z_ileri.transform.localPosition.z + Z_Hiz * Time.deltaTime); //asagıdakine göre her sey tersi
            }
            if (Z_1Hiz > 0)
            {
                Z_1Hiz -= 0.7f * Time.deltaTime; //kontroller ortaya geldiginde dogal olarak düzelsin diye cekme
                Z_ileri.transform.localPosition = new Vector3(Z_ileri.transform.localPosition.x, Z_ileri.transform.localPosition.y, Z_ileri.transform.localPosition.z - Z_1Hiz * Time.deltaTime); //asagıdaki degeri Z_Hiz yerine Z_1Hiz yapınca asagıdaki blok ters calısıyor
            }
        }

        // Mirror of the extend block, moving z down toward the 3 stop with Z_1Hiz.
        if (UzatmaScrool.value == 0)
        {
            Z_1Hiz += 0.5f * Time.deltaTime;
            if (Z_1Hiz > 0.44f) { Z_1Hiz = 0.54f; } //ulaşınca sabitlenir

            if (Z_ileri.transform.localPosition.z < 3)
            {
                Z_ileri.transform.localPosition = new Vector3(Z_ileri.transform.localPosition.x, Z_ileri.transform.localPosition.y, 3);
            }


            Z_ileri.transform.localPosition = new Vector3(Z_ileri.transform.localPosition.x, Z_ileri.transform.localPosition.y, Z_ileri.transform.localPosition.z - Z_1Hiz * Time.deltaTime);
        }


        //Kepçe

        if (KepceScrool.value == 1)
        {
            // Bucket speed grows by 9 degrees per second each second up to 30, reached after about
            // 3.3 s. All four joints get the same step, so the bucket bends as one.
            KepceHiz += 9f * Time.deltaTime;
            if (KepceHiz > 30) { KepceHiz = 30f; } //ulaşınca sabitlenir

            // Each joint is held at 44 before its step, so it can end up one frame's step past 44.
            if (x_2.transform.localEulerAngles.x > 44)
            {
                x_2.transform.localEulerAngles = new Vector3(44, x_2.transform.localEulerAngles.y, x_2.transform.localEulerAngles.z);
            }
            x_2.transform.localEulerAngles = new Vector3(x_2.transform.localEulerAngles.x + KepceHiz * Time.deltaTime, x_2.transform.localEulerAngles.y, x_2.transform.localEulerAngles.z);

            if (z_1.transform.localEulerAngles.z > 44)
            {
                z_1.transform.localEulerAngles = new Vector3(z_1.transform.localEulerAngles.x, z_1.transform.localEulerAngles.y, 44);
            }
            z_1.transform.localEulerAngles = new Vector3(z_1.transform.localEulerAngles.x, z_1.transform.localEulerAngles.y, z_1.transform.localEulerAngles.z + KepceHiz * Time.deltaTime);

            if (z_3.transform.localEulerAngles.z > 44)
            {
                z_3.transform.localEulerAngles = new Vector3(z_3.transform.localEulerAngles.x, z_3.transform.localEulerAngles.y, 44);
            }
            z_3.transform.localEulerAngles = new Vector3(z_3.transform.localEulerAngles.x, z_3.transform.localEulerAngles.y, z_3.transform.localEulerAngles.z + KepceHiz * Time.deltaTime);

            if (x_4.transform.localEulerAngles.x > 44)
            {
                x_4.transform.localEulerAngles = new Vector3(44, x_4.transform.localEulerAngles.y, x_4.transform.localEulerAngles.z);
            }
            x_4.transform.localEulerAngles = new Vector3(x_4.transform.localEulerAngles.x + KepceHiz * Time.deltaTime, x_4.transform.localEulerAngles.y, x_4.transform.localEulerAngles.z);
        }


        if (KepceScrool.value == 0.5f)
        {
            // Coasting stops as soon as any one joint passes 44, because that zeroes the shared
            // speed for all four.
            if (KepceHiz > 0) //kontroller ortaya geldiginde dogal olarak düzelsin diye cekme
            {

                if (x_2.transform.localEulerAngles.x > 44)
                {
                    KepceHiz = 0;
                    x_2.transform.localEulerAngles = new Vector3(44, x_2.transform.localEulerAngles.y, x_2.transform.localEulerAngles.z);
                }

                if (z_1.transform.localEulerAngles.z > 44)
                {
                    KepceHiz = 0;
                    z_1.transform.localEulerAngles = new Vector3(z_1.transform.localEulerAngles.x, z_1.transform.localEulerAngles.y, 44);
                }

                if (z_3.transform.localEulerAngles.z > 44)
                {
                    KepceHiz = 0;
                    z_3.transform.localEulerAngles = new Vector3(z_3.transform.localEulerAngles.x, z_3.transform.localEulerAngles.y, 44);
                }

                if (x_4.transform.localEulerAngles.x > 44)
                {
                    KepceHiz = 0;
                    x_4.transform.localEulerAngles = new Vector3(44, x_4.transform.localEulerAngles.y, x_4.transform.localEulerAngles.z);
                }

                // The speed drops before it is used, at 10 per second, so from 30 the bucket
                // coasts for about 3 s. The final step may be slightly negative and nudge the
                // joints back.
                KepceHiz -= 10f * Time.deltaTime;
                x_2.transform.localEulerAngles = new Vector3(x_2.transform.localEulerAngles.x + KepceHiz * Time.deltaTime, x_2.transform.localEulerAngles.y, x_2.transform.localEulerAngles.z);
                z_1.transform.localEulerAngles = new Vector3(z_1.transform.localEulerAngles.x, z_1.transform.localEulerAngles.y, z_1.transform.localEulerAngles.z + KepceHiz * Time.deltaTime);
                z_3.transform.localEulerAngles = new Vector3(z_3.transform.localEulerAngles.x, z_3.transform.localEulerAngles.y, z_3.transform.localEulerAngles.z + KepceHiz * Time.deltaTime);
                x_4.transform.localEulerAngles = new Vector3(x_4.transform.localEulerAngles.x + KepceHiz * Time.deltaTime, x_4.transform.localEulerAngles.y, x_4.transform.localEulerAngles.z);
            }


            // Mirror of the block above for the closing speed, with 9 as the lower stop.
            if (KepceHiz1 > 0) //kontroller ortaya geldiginde dogal olarak düzelsin diye cekme
            {
                if (x_2.transform.localEulerAngles.x < 9)
                {
                    KepceHiz1 = 0;
                    x_2.transform.localEulerAngles = new Vector3(9, x_2.transform.localEulerAngles.y, x_2.transform.localEulerAngles.z);
                }

                if (z_1.transform.localEulerAngles.z < 9)
                {
                    KepceHiz1 = 0;
                    z_1.transform.localEulerAngles = new Vector3(z_1.transform.localEulerAngles.x, z_1.transform.localEulerAngles.y, 9);
                }

                if (z_3.transform.localEulerAngles.z < 9)
                {
                    KepceHiz1 = 0;
                    z_3.transform.localEulerAngles = new Vector3(z_3.transform.localEulerAngles.x, z_3.transform.localEulerAngles.y, 9);
                }

                if (x_4.transform.localEulerAngles.x < 9)
                {
                    KepceHiz1 = 0;
                    x_4.transform.localEulerAngles = new Vector3(9, x_4.transform.localEulerAngles.y, x_4.transform.localEulerAngles.z);
                }



                KepceHiz1 -= 10f * Time.deltaTime;
                x_2.transform.localEulerAngles = new Vector3(x_2.transform.localEulerAngles.x - KepceHiz1 * Time.deltaTime, x_2.transform.localEulerAngles.y, x_2.transform.localEulerAngles.z);
                z_1.transform.localEulerAngles = new Vector3(z_1.transform.localEulerAngles.x, z_1.transform.localEulerAngles.y, z_1.transform.localEulerAngles.z - KepceHiz1 * Time.deltaTime);
                z_3.transform.localEulerAngles = new Vector3(z_3.transform.localEulerAngles.x, z_3.transform.localEulerAngles.y, z_3.transform.localEulerAngles.z - KepceHiz1 * Time.deltaTime);
                x_4.transform.localEulerAngles = new Vector3(x_4.transform.localEulerAngles.x - KepceHiz1 * Time.deltaTime, x_4.transform.localEulerAngles.y, x_4.transform.localEulerAngles.z);
            }
        }

        if (KepceScrool.value == 0)
        {
            // Mirror of the opening block with the same rates, moving the four joints down toward
            // 9.
            KepceHiz1 += 9f * Time.deltaTime;
            if (KepceHiz1 > 30) { KepceHiz1 = 30f; } //ulaşınca sabitlenir


            if (x_2.transform.localEulerAngles.x < 9)
            {
                x_2.transform.localEulerAngles = new Vector3(9, x_2.transform.localEulerAngles.y, x_2.transform.localEulerAngles.z);
            }
            x_2.transform.localEulerAngles = new Vector3(x_2.transform.localEulerAngles.x - KepceHiz1 * Time.deltaTime, x_2.transform.localEulerAngles.y, x_2.transform.localEulerAngles.z);

            if (z_1.transform.localEulerAngles.z < 9)
            {
                z_1.transform.localEulerAngles = new Vector3(z_1.transform.localEulerAngles.x, z_1.transform.localEulerAngles.y, 9);
            }
            z_1.transform.localEulerAngles = new Vector3(z_1.transform.localEulerAngles.x, z_1.transform.localEulerAngles.y, z_1.transform.localEulerAngles.z - KepceHiz1 * Time.deltaTime);

            if (z_3.transform.localEulerAngles.z < 9)
            {
                z_3.transform.localEulerAngles = new Vector3(z_3.transform.localEulerAngles.x, z_3.transform.localEulerAngles.y, 9);
            }
            z_3.transform.localEulerAngles = new Vector3(z_3.transform.localEulerAngles.x, z_3.transform.localEulerAngles.y, z_3.transform.localEulerAngles.z - KepceHiz1 * Time.deltaTime);

            if (x_4.transform.localEulerAngles.x < 9)
            {
                x_4.transform.localEulerAngles = new Vector3(9, x_4.transform.localEulerAngles.y, x_4.transform.localEulerAngles.z);
            }
            x_4.transform.localEulerAngles = new Vector3(x_4.transform.localEulerAngles.x - KepceHiz1 * Time.deltaTime, x_4.transform.localEulerAngles.y, x_4.transform.localEulerAngles.z);
        }
    }
}
