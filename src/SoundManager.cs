/*
 * Awake stores the manager in a static field, and Play uses the enum value as an index into
 * sources, so source order must follow Sounds.
 */
using UnityEngine;

public enum Sounds { Drag }
public delegate void OnCallBack();
public class SoundManager : MonoBehaviour
{
    public static SoundManager instance;
    public AudioSource[] sources;
    private void Awake()
    {
        instance = this;
    }
    public void Play(Sounds _sound)
    {
        sources[(int)_sound].Play();
    }
}
