/*
 * Menu panel that sends the first four mission images' clicks to UIEvents.MissionButtonEvent, each
 * with its matching entry of missions, and sends the back image's click to load the main scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class MissionsPanel : PanelCore {

	public Image Mission1;
	public Image Mission2;
	public Image Mission3;
	public Image Mission4;
	public Image Mission5;

	public Image Mission6;
	public UIEvents ui;

	/// <summary>
	/// The first four mission handlers index 0 to 3, so this needs at least four entries by the
	/// time they are clicked.
	/// </summary>
	public Object[] missions;

	public Image BackBtn;

	/// <summary>
	/// Handlers are set once, on the object that ActiveButton returns for each image.
	/// </summary>
	protected override void OnAwake () {

		ActiveButton(Mission1).click = (my) =>
		{
			OnClickMission(missions[0]);
		};
		ActiveButton(Mission2).click = (my) =>
		{
			OnClickMission(missions[1]);
		};
		ActiveButton(Mission3).click = (my) =>
		{
			OnClickMission(missions[2]);
		};
		ActiveButton(Mission4).click = (my) =>
		{
			OnClickMission(missions[3]);
		};
		ActiveButton(Mission5).click = (my) => {
		};
		ActiveButton(BackBtn).click = (my) =>
		{
			OnClickBack();
		};
	}

	public override void InitData () {

	}

	private void OnClickMission (Object value)
	{
		ui.MissionButtonEvent(value);
	}

	private void OnClickBack()
	{
		ui.LoadMainScene();
	}
}
