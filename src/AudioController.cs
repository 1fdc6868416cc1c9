using UnityEngine;

/// <summary>
/// The sound effects, played by clip name while sound is on.
/// </summary>
public class AudioController : MonoBehaviour {
	public AudioClip[] Clips;
	AudioSource source;

	void Awake() {
		source = GetComponent<AudioSource>();
	}

	/// <summary>
	/// note 1 plays the clip as it is, each step above it one semitone higher.
	/// </summary>
	public void Play(string clipName, int note) {
		if (!Ex.isSound) {
			return;
		}
		foreach (AudioClip clip in Clips) {
			if (clip.name == clipName) {
				source.pitch = Mathf.Pow(2f, (note - 1) / 12f);
				source.PlayOneShot(clip);
				return;
			}
		}
	}
}
