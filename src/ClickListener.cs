/*
 * Forwards a pointer click on its GameObject to the click delegate, passing that GameObject; with
 * no delegate set, the click does nothing.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

public class ClickListener : MonoBehaviour, IPointerClickHandler {

	public Action<GameObject> click;

	public void OnPointerClick (PointerEventData eventData) {
		if (click != null) click(gameObject);
	}
}
