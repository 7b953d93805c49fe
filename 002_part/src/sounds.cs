using System;
using UnityEngine;
[System.Serializable]
public class sounds : MonoBehaviour
{
	public int mState;
	public bool muted;
	public string aState = "Mute";
	//local trackers
	private AudioSource aSource;
		
	public void Start()
	{
		if (GetComponent(typeof(AudioSource)))
			aSource = (AudioSource)GetComponent(typeof(AudioSource));
		//get saved state
		mState = PlayerPrefs.GetInt("muted");
		//set local tracker and play state
		if (mState == 0)
		{
			aState = "Mute";
			if (aSource) aSource.mute = false;
		}
		else
		{
			// Any nonzero saved value counts as muted.
			aState = "UnMute";
			if (aSource) aSource.mute = true;
		}
	}

	public void OnGUI()
	{
		// The saved value is re-read every GUI pass, so the label follows stored state rather than
		// the public fields.
		if (PlayerPrefs.GetInt("muted") == 0)	//unMuted, prepare to mute
		{
			aState = "Mute";
			muted = false;
		}
		else	//muted, prepare to unMute
		{
			aState = "UnMute";
			muted = true;
		}

		//draw buttons	
		if (GUI.Button(new Rect(70, 70, 80, 40), aState))	//button hit
		{
			//negative bool switch
			if (!muted)															//from unmuted	
				muted = true;
			else																//from muted
				muted = false;

			//store state
			if (muted)															//then set to on	
			{
				// Stored 1 means muted and 0 means sound on. A missing key reads as 0, so play
				// starts unmuted.
				mState = 1;														//set track state
				if (aSource) aSource.mute = true;									//mute audio source
			}
			else																//then set to off	
			{
				mState = 0;														//set track state
				if (aSource) aSource.mute = false;
			}
			// Saved on each click so the choice persists between sessions.
			PlayerPrefs.SetInt("muted", mState);								//save the state
		}
	}
}
