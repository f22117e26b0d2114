// Tests of the animation jobs.
using UnityEngine;
using Xunit;

public class AnimTests
{
    /// <summary>
    /// Reads the current state of layer 0, which in the stub is the last name passed to Play,
    /// compared exactly.
    /// </summary>
    static bool Plays(Animator anim, string state) => anim.GetCurrentAnimatorStateInfo(0).IsName(state);

    [Fact]
    public void PlayerPlaysIdleThenEachCallsState()
    {
        // Spawn runs Awake, OnEnable and Start before it returns, so the first assertion checks
        // the state those calls leave behind.
        Program.Spawn<PlayerAnim>("Player");
        Assert.True(Plays(PlayerAnim.anim, "Player_Idle"));
        PlayerAnim.PlayerWinAnim();
        Assert.True(Plays(PlayerAnim.anim, "Player_Win"));
    }

    [Fact]
    public void PrincessStartPicksBothIdlePoses()
    {
        int idle = 0, idle2 = 0;
        // Forty spawns give room for both idle poses to show up when Start picks one at random,
        // since each must appear at least once.
        for (int i = 0; i < 40; i++)
        {
            Program.Spawn<Princess>("Princess");
            if (Plays(Princess.anim, "Idle_Princess")) idle++;
            if (Plays(Princess.anim, "Idle2_Princess")) idle2++;
        }
        Assert.True(idle > 0 && idle2 > 0);
    }

    [Fact]
    public void DisableAndEnablePlayer()
    {
        Program.Spawn<PlayerAnim>("Player");
        PlayerAnim.PlayerLoseAnim();
        PlayerAnim.DisablePlayer();
        Assert.False(PlayerAnim.anim.gameObject.activeSelf);
        // Turning an inactive object back on re-sends only OnEnable, not Start, yet the Idle check
        // expects the lose pose to be replaced by this point.
        PlayerAnim.EnablePlayer();
        Assert.True(PlayerAnim.anim.gameObject.activeSelf);
        Assert.True(Plays(PlayerAnim.anim, "Player_Idle"));
    }

    [Fact]
    public void AnimationChangeSwapsIdlePoses()
    {
        Princess princess = Program.Spawn<Princess>("Princess");
        Princess.PrincessScared();
        Assert.True(Plays(Princess.anim, "Scared_Princess"));
        // Starting from Scared, two calls must give Idle and then Idle2, so this expected order
        // fixes how AnimationChange steps between the poses.
        princess.AnimationChange();
        Assert.True(Plays(Princess.anim, "Idle_Princess"));
        princess.AnimationChange();
        Assert.True(Plays(Princess.anim, "Idle2_Princess"));
    }
}
