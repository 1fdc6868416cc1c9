using UnityEngine;

/// <summary>
/// Slides the level map so that one of its two pages, standing at x -240 and 240, is in view.
/// </summary>
public class SliderControl : MonoBehaviour {
	public int Page = 1;

	public void OnShowPage(int page) {
		Page = page;
		transform.localPosition = new Vector3(page == 2 ? -240 : 240, transform.localPosition.y, transform.localPosition.z);
	}
}
