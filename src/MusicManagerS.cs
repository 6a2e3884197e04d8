using UnityEngine;

/// <summary>
/// The radio. Play_radio 1 switches it on, Next_radio_tracks picks the track and pause_music 1
/// pauses it; it plays only while the menu's sound option is on.
/// </summary>
public class MusicManagerS : MonoBehaviour {
public static int Play_radio;
public static int Next_radio_tracks;
public static int pause_music;

public AudioSource Radio_source;
public AudioClip[] Radio_tracks;

void Start () {
	Play_radio = 0;
	Next_radio_tracks = 0;
	pause_music = 0;
}

void Update () {
	if (Play_radio >= 2) {
		Play_radio = 0;
	}
	if (Next_radio_tracks >= Radio_tracks.Length) {
		Next_radio_tracks = 0;
	}

	// A new track stops the old one; it starts below at once while the radio is on.
	if (Radio_source.clip != Radio_tracks[Next_radio_tracks]) {
		Radio_source.clip = Radio_tracks[Next_radio_tracks];
		Radio_source.Stop ();
	}

	if (Play_radio == 1 & pause_music == 0 & Menu_td.Sounds_ON_OFF == 1) {
		if (!Radio_source.isPlaying) {
			Radio_source.Play ();
		}
	} else {
		Radio_source.Stop ();
	}
}
}
