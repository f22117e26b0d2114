/*
 * Plays the princess's named Animator states through static methods that share one static Animator
 * set in Awake. Start picks one of two idle states at random, and AnimationChange swaps between
 * them.
 */
using UnityEngine;

public class Princess : MonoBehaviour {
    public static Animator anim;

    void OnEnable()
    {
        
    }

    void Awake()
    {
        anim = GetComponent<Animator>();
    }
	// Use this for initialization
	void Start () {
        // Integer Random.Range excludes the upper bound, so idleChoice is 1 or 2, each about half
        // the time.
        int idleChoice = Random.Range(1, 3);
        if (idleChoice == 1)
        {
            PrincessIdle2();
        }
        else
        {
            PrincessIdle();
        }


	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void AnimationChange()
    {
        // Reads base layer 0: from Idle_Princess it moves to the second idle, and from any other
        // state it returns to Idle_Princess.
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("Idle_Princess"))
        {
            PrincessIdle2();
        }
        else
        {
            anim.Play("Idle_Princess");
            PrincessIdle();
        }
    }
    
    public static void PrincessIdle()
    {
        
        anim.Play("Idle_Princess");
        Debug.Log("************IDLE********");
    }
    public static void PrincessIdle2()
    {

        anim.Play("Idle2_Princess");
        Debug.Log("************IDLE22222222222********");
    }

    public static void PrincessPlaying()
    {
        anim.Play("Playing_Princess");
        Debug.Log("Playing");
    }
    
    public static void PrincessScared()
    {
        anim.Play("Scared_Princess");
    }

    public static void PrincessWin()
    {
        anim.Play("Win_Princess");
    }

    public static void PrincessLose()
    {
        anim.Play("Lose_Princess");
    }

}
