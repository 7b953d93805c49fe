using System.Linq;
using UnityEngine;
using Xunit;

/// The jobs of 001_part.
public class MenuTests : Stage
{
	[Fact]
	public void SplashDrawsItsFrameAndLoadsTheNextLevelOnlyAfterItsSeconds()
	{
		Engine.AddLevel("splash", () =>
		{
			var splash = Put("Splash", 0, 0, 0, typeof(DalbeRaSplash1)).GetComponent<DalbeRaSplash1>();
			splash.intNextLevelID = 1;
			splash.intShowSplashForSeconds = 3;
			splash.blnBTLogoHasWhiteBackground = true;
			splash.texBTLogoColorCenter = new Texture { name = "logo" };
		});
		Engine.AddLevel("menu", () => Put("Menu", 0, 0, 0));
		Engine.Load(0);
		Engine.Run(2.9f);
		Assert.NotNull(GameObject.Find("Splash"));
		Assert.Equal(10, Engine.Drawn.Count(d => d.kind == "texture"));
		var logo = Engine.Drawn.Single(d => d.text == "logo").rect;
		Assert.Equal(new Rect(100, 100, 600, 400), logo);
		Engine.Run(0.2f);
		Assert.Null(GameObject.Find("Splash"));
		Assert.NotNull(GameObject.Find("Menu"));
	}

	[Fact]
	public void LevelSelectOpensOnlyLevelOneOnAFirstRunAndLoadsItsLevel()
	{
		Engine.AddLevel("select", () =>
		{
			var select = Put("Select", 0, 0, 0, typeof(AudioSource), typeof(DalbeRaMenuSub)).GetComponent<DalbeRaMenuSub>();
			select.intLevelID001 = 1;
			select.intLevelID002 = 1;
			Put("Loading", 0, 0, 0);
			Put("PleaseTap", 0, 0, 0);
		});
		Engine.AddLevel("level 1", () => Put("Level", 0, 0, 0));
		Engine.Load(0);
		Engine.Frame();
		Assert.Equal("Open", PlayerPrefs.GetString("Level01"));
		Assert.True(PlayerPrefs.HasKey("Level16"));
		Assert.Equal("", PlayerPrefs.GetString("Level02"));
		Assert.Single(Engine.Drawn, d => d.kind == "button");
		Engine.Tap(300, 140);
		Assert.Null(GameObject.Find("Level"));
		Engine.Tap(160, 140);
		Assert.NotNull(GameObject.Find("Level"));
		Assert.Contains("sound: Select", Engine.Lines);
	}
}
