#:project ../src/Program.csproj
// The start, doing the engine's part: builds and prints the levels, clicks the named buttons, runs frames.
using UnityEngine;

Engine.LevelLoaded = level =>
{
	System.Console.WriteLine("Level " + level);
	if (level == "LoadingScene")
	{
		new GameObject("LoadingScene").AddComponent<LoadingScene>();
	}
};
new GameObject("UI Root");
InfoDialog.ShowDialog();
InfoDialog dialog = GameObject.Find("InfoDialog").GetComponent<InfoDialog>();
foreach (string button in args[1..])
{
	UIButton.current = GameObject.Find(button).GetComponent<UIButton>();
	dialog.OnButtonClick();
}
LoadingScene.GotoScene(args[0]);
while (LoadingScene.IsLoading)
{
	Engine.Frame(0.1f);
}
