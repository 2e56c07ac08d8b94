/*
 * xUnit checks of alert timing, the message box action, the particle-stopping state action and
 * player authority. The alert test moves time forward with Tick, and the authority test replaces
 * the shared GameOptions.Players list.
 */
using System.Collections.Generic;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using UnityEngine;
using Xunit;

public class JobTests
{
	[Fact]
	public void AlertShowsTextsThenHidesOnceAfterHoldTime()
	{
		var alert = Example.NewAlert();
		alert.WindowsToPreempt.Add(new WindowTransitioner());
		var calls = 0;
		alert.Display("Round over", "Blue wins", () => calls++);
		Assert.Equal("Round over", alert.TitleLabel.text);
		Assert.Equal("Blue wins", alert.DescriptionLabel.text);
		// Display must deactivate each window listed in WindowsToPreempt.
		Assert.False(alert.WindowsToPreempt[0].gameObject.activeSelf);
		// One second short of HoldTime the callback must not have run yet; the next one-second
		// tick reaches it exactly.
		alert.Tick(alert.HoldTime - 1);
		Assert.Equal(0, calls);
		alert.Tick(1);
		Assert.Equal(1, calls);

		alert.Display("Round over", "Red wins", () => calls++);
		// Hiding early and then letting the hold time pass must still run the callback exactly
		// once more.
		alert.Hide();
		alert.Tick(alert.HoldTime);
		Assert.Equal(2, calls);
	}

	[Fact]
	public void ActShowsTheMessageBox()
	{
		var box = Example.NewMessageBox();
		box.WindowTransitioner.gameObject.SetActive(false);
		new ShowMessageBoxAction { Title = "T", Description = "D", ButtonText = "OK", MessageBoxModal = box }.Act();
		Assert.Equal(new[] { "T", "D", "OK" }, new[] { box.TitleLabel.text, box.DescriptionLabel.text, box.ButtonLabel.text });
		Assert.True(box.WindowTransitioner.gameObject.activeSelf);
	}

	[Fact]
	public void OnEnterStopsTheOwnersParticlesAndFinishes()
	{
		var particles = new ParticleSystem();
		var action = new StopParticlesStateAction { Fsm = new Fsm { Owner = particles.gameObject } };
		action.OnEnter();
		Assert.False(particles.isPlaying);
		Assert.True(action.Finished);
	}

	[Fact]
	public void CallbackRunsOnlyWhenTheLowestLivingPlayerIsLocal()
	{
		var local = new Player { Id = 2, IsLocalPlayer = true };
		var remote = new Player { Id = 1 };
		GameOptions.Players = new List<Player> { local, remote };
		var authority = new TurnQueueAuthority();
		var calls = 0;
		authority.WhenCurrentAuthority(() => calls++);
		Assert.Equal(0, calls);
		// Id 1 outranks the local player's id 2 until it dies; after that the local player is the
		// lowest living one.
		remote.IsDead = true;
		authority.WhenCurrentAuthority(() => calls++);
		Assert.Equal(1, calls);
		// Once everyone is dead, nobody holds authority.
		local.IsDead = true;
		authority.WhenCurrentAuthority(() => calls++);
		Assert.Equal(1, calls);
	}
}
