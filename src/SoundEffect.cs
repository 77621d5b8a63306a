using UnityEngine;
using UnityEngine.SceneManagement;

/*
 *  Gestion des sons / Gère les sons correspondants aux animations
 * 
 *  Animator - Correspond à la variable qui gère les animations liées à Arthur
 *  AudioSource - Correspond au composant qui gère les sons et leur volume
 *  AudioClip - Correspond au type de variable qui représente un son 
 */

public class SoundEffect : MonoBehaviour
{
    /// <summary>
    /// Found by name in Start. The scene must hold an object named "Arthur" with an Animator, or
    /// every LateUpdate call fails on it.
    /// </summary>
    Animator anim; // Variable pour les animations (Arthur) 
    AudioSource son; // Variable pour le composant qui gère les sons
    int lastState; // The state of the previous frame, so each state starts its sound once
    // Variables pour les types de sons de notre projet
    public AudioClip idle, feet, tete, ko, joy, body, wings, noToilet, noSleep, needFood, needToilet, needSleep, sleep, bath, toilet, foodFull, toiletExit, rot, eat;

     /*  Fonction qui est appelée au lancement du jeu / Start Scene  */
    void Start()
    {
        // On récupère les composants cibles dans des variables
        anim = GameObject.Find("Arthur").GetComponent<Animator>(); // Ici, on cherche l'objet "Arthur" avec le componsant "Animator"
        // The AudioSource must be on this same GameObject. One source plays every clip, so
        // assigning a new clip replaces the previous sound.
        son = gameObject.GetComponent<AudioSource>(); // Ici, on cherche l'objet actif avec le componsant "AudioSource"
    }
    /*  Fonction qui est appelée en fin de chaque Frame (au maximum des FPS) / Fonction en LateUpdate  */
    void LateUpdate()
    {
        // On récupère toutes les animations des animations dans des variables
        int teteAnim = Animator.StringToHash("Base Layer.Tete");
        // Each sound has two state names, the plain one and the one ending in " 0", and both are
        // checked so either state plays the same clip. The hashes use the full path, so they only
        // match states on the layer named "Base Layer".
        int teteAnim0 = Animator.StringToHash("Base Layer.Tete 0");
        int feetAnim = Animator.StringToHash("Base Layer.Feet");
        int feetAnim0 = Animator.StringToHash("Base Layer.Feet 0");
        int joyAnim = Animator.StringToHash("Base Layer.JoyHead");
        int joyAnim0 = Animator.StringToHash("Base Layer.JoyHead 0");
        int bodyAnim = Animator.StringToHash("Base Layer.Body");
        int bodyAnim0 = Animator.StringToHash("Base Layer.Body 0");
        int wingsAnim = Animator.StringToHash("Base Layer.Wings");
        int wingsAnim0 = Animator.StringToHash("Base Layer.Wings 0");
        int needFoodAnim = Animator.StringToHash("Base Layer.NeedFood");
        int needFoodAnim0 = Animator.StringToHash("Base Layer.NeedFood 0");
        int needSleepAnim = Animator.StringToHash("Base Layer.NeedSleep");
        int needSleepAnim0 = Animator.StringToHash("Base Layer.NeedSleep 0");
        int needToiletAnim = Animator.StringToHash("Base Layer.NeedToilet");
        int needToiletAnim0 = Animator.StringToHash("Base Layer.NeedToilet 0");
        int eatAnim = Animator.StringToHash("Base Layer.Eat");
        int eatAnim0 = Animator.StringToHash("Base Layer.Eat 0");
        int foodFullAnim = Animator.StringToHash("Base Layer.FoodFull");
        int foodFullAnim0 = Animator.StringToHash("Base Layer.FoodFull 0");
        int rotAnim = Animator.StringToHash("Base Layer.Rot");
        int rotAnim0 = Animator.StringToHash("Base Layer.Rot 0");
        int noSleepAnim = Animator.StringToHash("Base Layer.NoSleep");
        int noSleepAnim0 = Animator.StringToHash("Base Layer.NoSleep 0");
        int noToiletAnim = Animator.StringToHash("Base Layer.NoToilet");
        int noToiletAnim0 = Animator.StringToHash("Base Layer.NoToilet 0");
        int toiletAnim = Animator.StringToHash("Base Layer.Toilet");
        int toiletAnim0 = Animator.StringToHash("Base Layer.Toilet 0");
        int toiletExitAnim = Animator.StringToHash("Base Layer.ToiletExit");
        int toiletExitAnim0 = Animator.StringToHash("Base Layer.ToiletExit 0");
        int bathAnim = Animator.StringToHash("Base Layer.Bath");
        int bathAnim0 = Animator.StringToHash("Base Layer.Bath 0");
        int sleepAnim = Animator.StringToHash("Base Layer.Sleep");
        int sleepAnim0 = Animator.StringToHash("Base Layer.Sleep 0");
        int idleAnim = Animator.StringToHash("Base Layer.Idle");
        int KOAnim = Animator.StringToHash("Base Layer.KO");
        // Only layer 0 is read. At most one hash below equals currentState in a frame, so the
        // separate ifs never compete and their order does not matter.
        int currentState = anim.GetCurrentAnimatorStateInfo(0).fullPathHash;

        // KO
        if (currentState == KOAnim)
        {
            // normalizedTime is the fraction of the state already played. For example, 0.1 of a 2
            // s state is its first 0.2 s. The integer part counts loops, so on a looping state the
            // window only opens during the first cycle.
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.1f && currentState != lastState)
            {
                // Play runs once, in the first frame of the state, so the clip is not restarted
                // while the state lasts.
                son.clip = ko;
                son.Play();
                // loop is set after Play and still applies to the clip that is already playing.
                son.loop = false;
            }
        }

        // Idle

        if (SceneManager.GetActiveScene().name == "Room")
        {
            // Idle is only handled in the scene named "Room". In other scenes the previous sound
            // is left as it is.
            if (currentState == idleAnim)
            {
                if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.3f)
                {
                    // Clearing the clip ends the preceding state's sound when Arthur returns to
                    // idle.
                    son.clip = null;
                    son.Play();
                    son.loop = false;
                }
            }
        }

        // Tete
        if (currentState == teteAnim || currentState ==  teteAnim0)
        {
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.15f && currentState != lastState)
            {
                son.clip = tete;
                son.Play();
                son.loop = false;
            }
        }
        // Feet
        if (currentState == feetAnim || currentState == feetAnim0)
        {
            // Feet and Joy use 0.2. The threshold only sets how far into the state the clip can
            // still be started.
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.2f && currentState != lastState)
            {
                son.clip = feet;
                son.Play();
                son.loop = false;
            }
        }
        // Joy
        if (currentState == joyAnim ||currentState == joyAnim0)
        {
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.2f && currentState != lastState)
            {
                son.clip = joy;
                son.Play();
                son.loop = false;
            }
        }
        // Body
        if (currentState == bodyAnim || currentState == bodyAnim0)
        {
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.15f && currentState != lastState)
            {
                son.clip = body;
                son.Play();
                son.loop = false;
            }
        }
        // Wings
        if (currentState == wingsAnim || currentState == wingsAnim0)
        {
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.15f && currentState != lastState)
            {
                son.clip = wings;
                son.Play();
                son.loop = false;
            }
        }
        // Besoin - NeedFood
        if (currentState == needFoodAnim || currentState == needFoodAnim0)
        {
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.15f && currentState != lastState)
            {
                son.clip = needFood;
                son.Play();
                son.loop = false;
            }
        }
        // Needsleep
        if (currentState == needSleepAnim || currentState == needSleepAnim0)
        {
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.15f && currentState != lastState)
            {
                son.clip = needSleep;
                son.Play();
                son.loop = false;
            }
        }
        // NeedToilet
        if (currentState == needToiletAnim || currentState == needToiletAnim0)
        {
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.15f && currentState != lastState)
            {
                son.clip = needToilet;
                son.Play();
                // Looping: the sound keeps repeating after the window closes, until another state
                // assigns its own clip. Toilet and Sleep behave the same way.
                son.loop = true;
            }
        }
        // Eat
        if (currentState == eatAnim || currentState == eatAnim0)
        {
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.15f && currentState != lastState)
            {
                son.clip = eat;
                son.Play();
                son.loop = false;
            }
        }
        // FoodFull
        if (currentState == foodFullAnim || currentState == foodFullAnim0)
        {
            // FoodFull has the widest window, 0.4, for example the first 0.4 s of a 1 s state.
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.4f && currentState != lastState)
            {
                son.clip = foodFull;
                son.Play();
                son.loop = false;
            }
        }
        // Rot
        if (currentState == rotAnim || currentState == rotAnim0)
        {
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.15f && currentState != lastState)
            {
                son.clip = rot;
                son.Play();
                son.loop = false;
            }
        }
        // NoSleep
        if (currentState == noSleepAnim || currentState == noSleepAnim0)
        {
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.15f && currentState != lastState)
            {
                son.clip = noSleep;
                son.Play();
                son.loop = false;
            }
        }
        // NoToilet
        if (currentState == noToiletAnim || currentState == noToiletAnim0)
        {
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.15f && currentState != lastState)
            {
                son.clip = noToilet;
                son.Play();
                son.loop = false;
            }
        }
        // Toilet
        if (currentState == toiletAnim || currentState == toiletAnim0)
        {
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.15f && currentState != lastState)
            {
                son.clip = toilet;
                son.Play();
                son.loop = true;
            }
        }
        // ToiletEnd
        if (currentState == toiletExitAnim || currentState == toiletExitAnim0)
        {
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.15f && currentState != lastState)
            {
                son.clip = toiletExit;
                son.Play();
                son.loop = false;
            }
        }
        // Bath
        if (currentState == bathAnim || currentState == bathAnim0)
        {
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.15f && currentState != lastState)
            {
                son.clip = bath;
                son.Play();
                son.loop = false;
            }
        }
        // Sleep
        if (currentState == sleepAnim || currentState == sleepAnim0)
        {
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.15f && currentState != lastState)
            {
                son.clip = sleep;
                son.Play();
                son.loop = true;
            }
        }
        lastState = currentState;
    }
}
