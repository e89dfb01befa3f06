/*
 * Base for panels. Awake runs the subclass's OnAwake setup before InitData, and buttons are made
 * clickable by attaching a listener.
 */
using UnityEngine;
using UnityEngine.UI;

public abstract class PanelCore : MonoBehaviour {

	protected void Awake () {
		OnAwake();
		InitData();
	}

	protected virtual void OnAwake () {

	}

	public abstract void InitData ();

	/// <summary>
	/// Each call adds another ClickListener, and the caller must set its click delegate.
	/// </summary>
	protected ClickListener ActiveButton (Image button) {
		return button.gameObject.AddComponent<ClickListener>();
	}
}
