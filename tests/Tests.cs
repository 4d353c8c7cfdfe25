// One test a job, each driving a new Scene frame by frame.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class Tests {
	/// <summary>
	/// xUnit makes a new Tests for each test, so each gets a fresh Scene. The static Input, Time
	/// and Application fields still carry over between tests.
	/// </summary>
	Scene scene = new Scene ();
	Transform player => scene.player.transform;
	(bool, bool, bool) Shown () => (scene.menu.MenuButtonsPanel.activeSelf, scene.menu.Title.activeSelf, scene.menu.QuitMockUp.activeSelf);

	string Run (string arg) {
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		scene.Frame (arg);
		return output.ToString ();
	}

	/// <summary>
	/// The readout shows 5 because sqrt(3² + 4²) = 5 for (3, 0, 4) against the ground object at the
	/// origin.
	/// </summary>
	[Fact]
	public void DistanceReadout () => Assert.Contains ("Distance : 5\n", Run ("3,0,4"));

	[Fact]
	public void GroundClamp () {
		// At z = 6 the ground is at 2, so y = -1 is raised to 2 while y = 3 stays.
		Run ("1,-1,6");
		Assert.Equal (2, player.position.y);
		Run ("1,3,6");
		Assert.Equal (3, player.position.y);
	}

	[Fact]
	public void WaypointArrow () {
		// From (3, 0, 4) toward the waypoint at the origin the direction is (-3, 0, -4) / 5.
		Run ("3,0,4");
		Assert.Equal ("(-0.60, 0.00, -0.80)", player.forward.ToString ());
	}

	[Fact]
	public void QuitDialog () {
		Assert.Contains ("ad: rewarded video", Run ("Escape"));
		Assert.Equal ((false, false, true), Shown ());
		// Set by hand so that ExitNo can be seen reloading this level and restoring timeScale.
		Application.loadedLevel = 1;
		Time.timeScale = 0;
		Assert.Contains ("load level 1", Run ("ExitNo"));
		Assert.Equal ((true, true, false), Shown ());
		Assert.Equal (1, Time.timeScale);
		Assert.Contains ("quit", Run ("ExitYes"));
	}

	[Fact]
	public void Play () {
		Run ("OnPlay");
		Assert.Equal (2, Application.loadedLevel);
	}

	[Fact]
	public void StoreLinks () {
		string[] pages = new[] { "LikeUs", "MoreApps", "JeepDrive", "JeepPark" }.Select (Run).ToArray ();
		Assert.All (pages, page => Assert.StartsWith ("open https://", page));
		Assert.Equal (4, pages.Distinct ().Count ());
	}
}
