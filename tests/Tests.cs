using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, since the engine stand-in holds static state.
public class Tests {

	StringWriter console = new StringWriter();

	public Tests(){
		// Without this redirect, the Contains assertions would find none of the printed lines.
		Console.SetOut(console);
		StaticVariables.ResetFunction();
		Time.timeScale = 1.0f;
		// Against the 960×640 layout, the expected values below scale by 1920/960 = 2 in x and
		// 1080/640 = 1.6875 in y.
		Screen.width = 1920;
		Screen.height = 1080;
		// Android is the default, so PauseScreen's ad is expected to use the Android unit id.
		Application.platform = RuntimePlatform.Android;
	}

	/// <summary>
	/// Placed as the boat's child, its flag shows whether an Explode message reached it. Receive's
	/// reflection also finds the private method.
	/// </summary>
	class Explosion : MonoBehaviour {
		public bool exploded;
		void Explode(){ exploded = true; }
	}

	[Fact]
	public void PauseShowsAdAndDialogAndResumeUndoesIt(){
		// Build sends Start, after which the pause dialog is expected to be hidden.
		ButtonDialog dialog = Scene.Build();
		Assert.False(dialog.pauseDialog.activeSelf);

		dialog.PauseScreen();
		Assert.Contains("interstitial shown: " + AdNetworkID_Android.AD_MOB_INTERSTITIAL_ID, console.ToString());
		Assert.Equal(0.0f, Time.timeScale);
		Assert.True(dialog.pauseDialog.activeSelf);
		Assert.False(dialog.JoyStick.activeSelf || dialog.UIButtons.activeSelf);

		dialog.ResumeScreen();
		Assert.Equal(1.0f, Time.timeScale);
		Assert.False(dialog.pauseDialog.activeSelf || ButtonDialog.pauseBool);
		Assert.True(dialog.JoyStick.activeSelf && dialog.UIButtons.activeSelf);
	}

	[Fact]
	public void HomeFromPauseLoadsSplashForANewGame(){
		ButtonDialog dialog = Scene.Build();
		// A nonzero score makes the reset on the way home visible.
		GameManeger.score = 3;
		dialog.PauseScreen();
		dialog.HomeScreen();
		Assert.Equal(1.0f, Time.timeScale);
		Assert.Equal("Splash", Application.loadedLevelName);
		Assert.Equal(0, GameManeger.score);
		Assert.False(ButtonDialog.pauseBool);
	}

	[Fact]
	public void SharkStrikeScoresAndExplodesOthersDoNot(){
		GameObject boat = new GameObject("Boat");
		boat.AddComponent<AudioSource>();
		boat.AddComponent<ScoreManeger>().hitSound = new AudioClip { name = "hit" };
		Explosion explosion = new GameObject("Fire").AddComponent<Explosion>();
		explosion.transform.parent = boat.transform;

		// A Rock hit must not score. Two Shark hits then leave the score at 1, so the second
		// strike on the same boat adds nothing.
		boat.SendMessage("OnCollisionEnter", new Collision { gameObject = new GameObject("Rock") });
		Assert.Equal(0, GameManeger.score);
		boat.SendMessage("OnCollisionEnter", new Collision { gameObject = new GameObject("Shark") });
		boat.SendMessage("OnCollisionEnter", new Collision { gameObject = new GameObject("Shark") });
		Assert.Equal(1, GameManeger.score);
		Assert.Contains("PlayOneShot hit", console.ToString());
		// Nothing explodes until game time moves on.
		Assert.False(explosion.exploded);

		// After 0.5 seconds the explosion is expected to have run and the boat to be gone from the
		// scene, so Find returns null.
		Time.Advance(0.5f);
		Assert.True(explosion.exploded);
		Assert.Null(GameObject.Find("Boat"));
	}

	[Fact]
	public void MultiresolutionObjectScalesItsInset(){
		GUITexture texture = new GameObject("GUI").AddComponent<GUITexture>();
		// Worked example: 480×2 = 960, 320×1.6875 = 540, 96×2 = 192 and 64×1.6875 = 108.
		texture.pixelInset = new Rect(480, 320, 96, 64);
		texture.gameObject.AddComponent<MultiresolutionObject>();
		texture.gameObject.SendMessage("Start");
		Assert.Equal(new Rect(960, 540, 192, 108), texture.pixelInset);
	}

	[Fact]
	public void LayoutHelpersFollowTheScreen(){
		float wide = 32f / 9f; // an x of 3 on the 3:2 layout, on a 16:9 screen
		Assert.Equal(960, Utils.getX(480));
		Assert.Equal(540, Utils.getY(320));
		Assert.Equal(960, Utils.percX(480));
		Assert.Equal(540, Utils.percY(320));
		// Only x changes: 3 × (16/9) ÷ (3/2) = 32/9.
		Assert.Equal(new Vector3(wide, 1, 2), Utils.getVector3(new Vector3(3, 1, 2)));
		Assert.Equal(wide, Utils.getMultiObjPosX(3));

		Transform obj = new GameObject("Logo").transform;
		obj.localScale = new Vector3(3, 2, 1);
		obj.localPosition = new Vector3(3, 1, 0);
		Assert.Equal(wide, Utils.getMultiObjectX(obj));
		Assert.Equal(16f / 3f, Utils.getMultiObjectY(obj), 5);
		Utils.makeMultiresObject(obj);
		// Only the x of scale and position changes, from 3 to 32/9 in each.
		Assert.Equal(new Vector3(wide, 2, 1), obj.localScale);
		Assert.Equal(new Vector3(wide, 1, 0), obj.localPosition);
	}

	[Fact]
	public void BackKeyIsEscapeAndInternetIsCarrierOrLocalNetwork(){
		// keyDown stands for the key pressed this frame.
		Input.keyDown = KeyCode.Space;
		Assert.False(new Utils().isBackKeyPressed());
		Input.keyDown = KeyCode.Escape;
		Assert.True(new Utils().isBackKeyPressed());

		Application.internetReachability = NetworkReachability.ReachableViaCarrierDataNetwork;
		// Carrier data and local network both count as connected. NotReachable does not.
		Assert.True(Utils.isInternetConnected());
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		Assert.True(Utils.isInternetConnected());
		Application.internetReachability = NetworkReachability.NotReachable;
		Assert.False(Utils.isInternetConnected());
	}

	[Fact]
	public void GizmosDrawGreenSphereAndLineToTarget(){
		DrawGizmos gizmos = new GameObject("Spawn").AddComponent<DrawGizmos>();
		gizmos.transform.position = new Vector3(1, 2, 3);
		gizmos.target = new GameObject("Target").transform;
		gizmos.target.position = new Vector3(4, 5, 6);
		gizmos.gameObject.SendMessage("OnDrawGizmos");
		// A 0.5 radius green sphere is expected at the object's own position.
		Assert.Contains("DrawSphere (1, 2, 3) 0.5 " + Color.green, console.ToString());
		Assert.Contains("DrawLine (1, 2, 3) (4, 5, 6)", console.ToString());
	}

	[Theory]
	[InlineData(RuntimePlatform.IPhonePlayer, "ios-interstitial")]
	[InlineData(RuntimePlatform.Android, "android-interstitial")]
	public void InterstitialUsesThePlatformsUnitId(RuntimePlatform platform, string unitId){
		// Both ids are settable, so they are fixed here to make the expected output known.
		AdNetworkID_IOS.ADMOB_INTERSTITIAL = "ios-interstitial";
		AdNetworkID_Android.AD_MOB_INTERSTITIAL_ID = "android-interstitial";
		Application.platform = platform;
		new GameObject("Admob").AddComponent<GoogleMobileAdsDemoScript>().callAdmobInterstitial();
		Assert.Contains("interstitial shown: " + unitId, console.ToString());
	}
}
