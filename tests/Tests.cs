using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// One class, since the engine stand-in's state is static.
public class Tests
{
	/// <summary>
	/// xUnit builds a new instance for every test, so this runs before each one.
	/// </summary>
	public Tests() => Engine.Objects.Clear();

	[Fact]
	public void GotoSceneLoadsTheSceneBehindTheFade()
	{
		int frame = 0;
		var loads = new List<string>();
		// Records each loaded level with the frame count it was loaded at.
		Engine.LevelLoaded = level =>
		{
			loads.Add(level + " " + frame);
			if (level == "LoadingScene")
			{
				new GameObject("LoadingScene").AddComponent<LoadingScene>();
			}
		};
		var library = new GameObject("_LBLibraryUnity_");
		library.transform.parent = new GameObject("Scene").transform;
		Object.DontDestroyOnLoad(library);

		LoadingScene.GotoScene("P001", "LoadingScene", 1f);
		LoadingScene.GotoScene("Photo");
		// The cap of 100 frames ends the loop if loading never finishes; the frame assert then
		// fails.
		while (LoadingScene.IsLoading && frame < 100)
		{
			frame++;
			Engine.Frame(0.1f);
		}

		// 10 frames of fade-in, 0.3 s of waiting, 10 of fade-out.
		Assert.Equal(new[] { "LoadingScene 0", "LoadingBlankScene 10", "P001 15" }, loads);
		Assert.Equal(25, frame);
		Assert.Null(GameObject.Find("LoadingScene"));
		Assert.Null(GameObject.Find("Scene"));
		Assert.Same(library, GameObject.Find("_LBLibraryUnity_"));
	}

	[Fact]
	public void InfoDialogMailsAndCloses()
	{
		new GameObject("UI Root");
		InfoDialog.ShowDialog();
		var dialog = GameObject.Find("InfoDialog");
		Assert.Equal("UI Root", dialog.transform.parent.gameObject.name);
		var output = new StringWriter();
		// Console output goes to this writer from here on, so the asserts can read the printed
		// mail URL.
		System.Console.SetOut(output);
		foreach (string button in new[] { "ButtonEmail", "ButtonClose" })
		{
			UIButton.current = GameObject.Find(button).GetComponent<UIButton>();
			dialog.GetComponent<InfoDialog>().OnButtonClick();
		}

		Assert.StartsWith("OpenURL mailto:contact@studio.example?subject=", output.ToString());
		// TrimEnd drops the line break from WriteLine. The escaped subject ends with
		// GetThisAppVerName's two-part assembly version, here 1.0.
		Assert.EndsWith("%20V1.0", output.ToString().TrimEnd());
		Assert.Null(GameObject.Find("InfoDialog"));
		Assert.Null(GameObject.Find("ButtonClose"));
	}

	[Fact]
	public void ValueTypesCopyAndPagesNameScenes()
	{
		var range = new RangeOfFloats { Maximum = 5 };
		// A struct copy, so changing it must leave range at 5.
		var copy = range;
		copy.Maximum = 9;
		Assert.Equal(5, range.Maximum);
		Assert.Equal("None", default(PageNumber).ToString());
		Assert.True(typeof(DoubleVector).IsDefined(typeof(System.SerializableAttribute), false));
	}
}
