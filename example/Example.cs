/*
 * Builds an alert and a message box wired to fresh labels and window transitioners, then Main runs
 * the alert, the message box action, the particle-stopping action and the authority check once
 * each and prints what they produced.
 */
using System;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using UnityEngine;

public static class Example
{
	public static GameAlert NewAlert()
	{
		// Every reference that Display uses is filled here, and the tests reuse this factory.
		return new GameAlert { TitleLabel = new UILabel(), DescriptionLabel = new UILabel(), WindowTransitioner = new WindowTransitioner() };
	}

	public static MessageBoxModal NewMessageBox()
	{
		return new MessageBoxModal { TitleLabel = new UILabel(), DescriptionLabel = new UILabel(), ButtonLabel = new UILabel(), WindowTransitioner = new WindowTransitioner() };
	}

	/// <summary>
	/// Needs at least two arguments, the title and the description.
	/// </summary>
	public static void Main(string[] args)
	{
		var alert = NewAlert();
		alert.Display(args[0], args[1], () => Console.WriteLine($"Alert: {alert.TitleLabel.text} / {alert.DescriptionLabel.text}"));
		// Moves the alert's clock forward by its whole hold time, so the callback given to Display
		// can print.
		alert.Tick(alert.HoldTime);

		var box = NewMessageBox();
		new ShowMessageBoxAction { Title = args[0], Description = args[1], ButtonText = "OK", MessageBoxModal = box }.Act();
		Console.WriteLine($"Box: {box.TitleLabel.text} / {box.DescriptionLabel.text} / {box.ButtonLabel.text}");

		var particles = new ParticleSystem();
		new StopParticlesStateAction { Fsm = new Fsm { Owner = particles.gameObject } }.OnEnter();
		Console.WriteLine($"Particles playing: {particles.isPlaying}");

		GameOptions.Players.Add(new Player { Id = 1, IsLocalPlayer = true });
		// Prints only if the lowest-id living player is local, as the tests check; here that is
		// the only player.
		new TurnQueueAuthority().WhenCurrentAuthority(() => Console.WriteLine("This machine holds authority"));
	}
}
