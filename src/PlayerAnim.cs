/*
 * Drives the player's Animator by state name and shows or hides the player, all through static
 * methods so callers need no reference. OnEnable stores the Animator in a static field and starts
 * the idle state.
 */
using UnityEngine;

public class PlayerAnim : MonoBehaviour {

    public static Animator anim;

    void OnEnable()
    {
        anim = GetComponent<Animator>();
        PlayerIdleAnim();
    }

    void Awake()
    {
    }

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public static void PlayerIdleAnim()
    {
        anim.Play("Player_Idle");
        Debug.Log("IDLE PLAYER");
    }

    public static void PlayerPlayingAnim()
    {
        anim.Play("Player_Playing");
        Debug.Log("Playing");
    }

    public static void PlayerScaredAnim()
    {
        anim.Play("Player_Scared");
    }

    public static void PlayerWinAnim()
    {
        anim.Play("Player_Win");
    }

    public static void PlayerLoseAnim()
    {
        anim.Play("Player_Lose");
    }

    public static void EnablePlayer()
    {
        // Showing the player again reruns OnEnable, which reassigns anim and restarts idle.
        anim.gameObject.SetActive(true);
    }

    public static void DisablePlayer()
    {
        anim.gameObject.SetActive(false);
    }

}
