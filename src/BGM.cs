using UnityEngine;

/// <summary>
/// Background music, kept across scenes: plays one of its tracks on its AudioSource.
/// </summary>
public class BGM : MonoBehaviour
{
	public static BGM instance;

	public AudioClip[] clips;
	AudioSource m_audio;

	void Awake()
	{
		instance = this;
		DontDestroyOnLoad(gameObject);
		m_audio = GetComponent<AudioSource>();
	}

	public void changeAudio(int index)
	{
		m_audio.clip = clips[index];
		m_audio.Play();
	}
}
