// The start: does the engine's part, putting the scripts on objects and calling them.
using UnityEngine;

public class Program
{
    public static T Spawn<T>(string name) where T : MonoBehaviour, new()
    {
        GameObject gameObject = new(name);
        gameObject.AddComponent<Animator>();
        T script = gameObject.AddComponent<T>();
        gameObject.SendMessage("Start");
        return script;
    }

    static void Main()
    {
        Spawn<PlayerAnim>("Player");
        Princess princess = Spawn<Princess>("Princess");
        PlayerAnim.PlayerPlayingAnim();
        Princess.PrincessPlaying();
        princess.AnimationChange();
        princess.AnimationChange();
        PlayerAnim.DisablePlayer();
        PlayerAnim.EnablePlayer();
    }
}
