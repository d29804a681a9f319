/*
 * Shows a popup information dialog: ShowDialog instantiates its prefab under "UI Root" with a
 * scale-and-fade popup, and OnButtonClick dispatches on the clicked button's name to close, open a
 * link, compose an email or prompt for a rating.
 */
using UnityEngine;

// my dialog.
public class InfoDialog : PopupBoxBase
{
	// Show and Hide dialog.
	static public void ShowDialog()
	{
		// Create modal message dialog.
		GameObject root = GameObject.Find("UI Root");

		// Each call adds a new instance; nothing here checks whether one is already open.
		GameObject go = NGUITools.AddChild(root, Resources.Load("UI/Base/Prefabs/InfoDialog") as GameObject);
		go.GetComponent<InfoDialog>().Show(null, PopupMode.ScaleOutbackWithAlpha);
	}

	// super awake.
	protected override void SuperAwake ()
	{
		base.SuperAwake ();
	}

	// On Button click.
	public void OnButtonClick()
	{
		// Dispatch relies on the button's GameObject name, so renaming a button in the prefab
		// silently disables its action.
		string clickedObjectName = UIButton.current.name;
		if (clickedObjectName == "ButtonClose")
		{
			Hide(null, true);
		}
		else if (clickedObjectName == "ButtonFacebook")
		{
			WJUtils.OpenURL("http://studio.example/t+wxhp");
		}
		else if (clickedObjectName == "ButtonEmail")
		{
			// The argument packs the recipient and subject separated by '|', with the app version
			// appended to the subject.
			WJUtils.SendEMail("contact@studio.example|反馈 公主的梦幻舞会!(Android) V" + WJUtils.GetThisAppVerName());
		}
		else if (clickedObjectName == "ButtonRate")
		{
			WJUtils.PromptForRating(
				string.Empty,
				"If you like this game please rate it to keep free updates coming. Thanks!",
				"https://play.google.com/store/apps/details?id=com.example.dancingparty",
				false
				);
		}
	}
}
