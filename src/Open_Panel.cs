/*
 * Start menu panel: play opens the missions scene through UIEvents, more shows more-games ads, and
 * the music image toggles the AudioSource's mute.
 */
using UnityEngine;
using UnityEngine.UI;

public class Open_Panel : PanelCore {

	public Image PlayBtn;
	public Image MoreBtn;

	public Image MusicBtn;
	public GameObject no;

	/// <summary>
	/// Kept here rather than read from MusicAudio, so the first click mutes it and turns on the no
	/// object.
	/// </summary>
	private bool isMuted = false;
	public UIEvents uiEvents;
	public AudioSource MusicAudio;

	protected override void OnAwake () {

		ActiveButton(PlayBtn).click = (my) =>
		{
			OnClickPlay();
		};

		ActiveButton(MoreBtn).click = (my) =>
		{
			OnClickMore();
		};

		ActiveButton(MusicBtn).click = (my) => { OnClickMusic(); };
	}

	public override void InitData () {

	}

	private void OnClickPlay()
	{
		uiEvents.LoadMissionsScene();
	}

	private void OnClickMore()
	{
		AndroidManager.ShowMoreGamesAds();
	}

	private void OnClickMusic()
	{
		isMuted = !isMuted;
		if (isMuted)
		{
            no.SetActive(true);
		    MusicAudio.mute = true;

		}
		else
		{
			no.SetActive(false);
			MusicAudio.mute = false;
        }
    }
}
