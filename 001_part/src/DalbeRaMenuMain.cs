/*
 * Holds the scene object named Camera at one fixed position and covers the whole screen with a
 * single button. A tap anywhere loads the scene index in intNextLevelID and plays this object's
 * AudioSource.
 */
using System;
using UnityEngine;

[Serializable]
public class DalbeRaMenuMain : MonoBehaviour
{
    public int intNextLevelID;
    public GUISkin sknBTSplash;

    public DalbeRaMenuMain()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Each axis is checked and rewritten separately, so any movement of Camera on any axis is
        // undone on the next frame.
        if (GameObject.Find("Camera").transform.position.x != 1241.503f)
        {
            // Position is a Vector3 struct returned by value, so it is copied, changed and
            // assigned back.
            Vector3 temp = GameObject.Find("Camera").transform.position;

            temp.x = 1241.503f;

            GameObject.Find("Camera").transform.position = temp;
        }

        if (GameObject.Find("Camera").transform.position.y != 80)
        {
            Vector3 temp = GameObject.Find("Camera").transform.position;

            temp.y = 80;

            GameObject.Find("Camera").transform.position = temp;
        }

        if (GameObject.Find("Camera").transform.position.z != -254.5f)
        {
            Vector3 temp = GameObject.Find("Camera").transform.position;

            temp.z = -254.5f;

            GameObject.Find("Camera").transform.position = temp;
        }
    }

    public virtual void OnGUI()
    {
        GUI.skin = sknBTSplash;

        // The rectangle is rebuilt from Screen size on every call, so the button keeps covering
        // the screen after a resolution change.
        if (GUI.Button(new Rect(0, 0, Screen.width, Screen.height), string.Empty))
        {
            Application.LoadLevel(intNextLevelID);

            audio.Play();
        }
    }
}
