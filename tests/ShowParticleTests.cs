/*
 * Checks ShowParticle on single objects and on groups. Every target starts inactive, so a success
 * must leave the object active with its particle playing, emitting and set to play on awake.
 */
using EscapeEngine;
using UnityEngine;
using Xunit;

public class ShowParticleTests
{
    static GameplayObject Make(bool withParticle)
    {
        var gameObject = new GameObject();
        gameObject.SetActive(false);
        if (withParticle)
        {
            gameObject.AddComponent<ParticleSystem>();
        }
        return gameObject.AddComponent<GameplayObject>();
    }

    static bool Plays(GameplayObject target)
    {
        var particle = target.gameObject.GetComponent<ParticleSystem>();
        // This would throw on a target without a ParticleSystem, so it is only called on targets
        // built with one.
        return target.gameObject.activeSelf && particle.isPlaying && particle.enableEmission && particle.playOnAwake;
    }

    [Fact]
    public void OneObject()
    {
        var target = Make(true);
        Assert.True(new ShowParticle { ActionObject = target }.Invoke());
        Assert.True(Plays(target));
        // A target without a ParticleSystem makes Invoke return false.
        Assert.False(new ShowParticle { ActionObject = Make(false) }.Invoke());
        // With no ActionObject set, Invoke is still expected to return true.
        Assert.True(new ShowParticle().Invoke());
    }

    [Fact]
    public void GroupStopsAtFirstMemberWithoutParticle()
    {
        var first = Make(true);
        var last = Make(true);
        var groups = new GameObject().AddComponent<GroupManager>();
        groups.Groups.Add(new GameplayGroup { Name = "Torches", Members = { first, Make(false), last } });
        var action = new ShowParticle { IsGroupAction = true, GroupName = "Torches", LevelGroupManager = groups };
        // The middle member has no particle, so Invoke returns false after first has started, and
        // last never plays.
        Assert.False(action.Invoke());
        Assert.True(Plays(first));
        Assert.False(last.gameObject.GetComponent<ParticleSystem>().isPlaying);
        // Removing the middle member leaves first and last, both of which have particles, so the
        // second run succeeds.
        groups.Groups[0].Members.RemoveAt(1);
        Assert.True(action.Invoke());
        Assert.True(Plays(last));
    }
}
