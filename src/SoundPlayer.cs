using UnityEngine;




public class SoundPlayer : MonoBehaviour {



    public AudioClip[] clips;



    // Use this for initialization

    void Start () {

    	AudioSource player = gameObject.AddComponent<AudioSource>();

    	// Integer Random.Range excludes the max, so index stays inside clips, which must be
    	// non-empty.
    	int index = Random.Range(0, clips.Length);

    	AudioClip clip = clips[index];

    	player.clip = clip;

    	player.Play();

    }

    

    // Update is called once per frame

    void Update () {

    }

}
