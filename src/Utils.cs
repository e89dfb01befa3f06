/*
 * Works out the canvas size that a CanvasScaler produces on the current screen.
 */
using UnityEngine;
using UnityEngine.UI;

public static class Utils {

	public static Vector2 GetScreenSize (CanvasScaler scaler) {
		float match = scaler.matchWidthOrHeight;
		// Blends the width and height ratios in log space by match. For example, with a 1080x1920
		// screen, an 800x600 reference and match 0, scale is 1.35, which gives 800 x 1422.22.
		float scale = Mathf.Pow(Screen.width / scaler.referenceResolution.x, 1 - match)
			* Mathf.Pow(Screen.height / scaler.referenceResolution.y, match);
		return new Vector2(Screen.width / scale, Screen.height / scale);
	}
}
