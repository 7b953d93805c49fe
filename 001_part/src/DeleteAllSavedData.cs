/*
 * Erases all PlayerPrefs keys on Start; the level grid then recreates them.
 */
using System;
using UnityEngine;

[Serializable]
public class DeleteAllSavedData : MonoBehaviour
{
    public DeleteAllSavedData()
    {
    }

    public virtual void Start()
    {
        PlayerPrefs.DeleteAll();
    }
}
