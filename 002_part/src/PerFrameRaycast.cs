/*
 * Casts a ray every frame from this object's position along its forward axis; GetHitInfo returns
 * the latest result.
 */
using UnityEngine;

[System.Serializable]
public class PerFrameRaycast : MonoBehaviour
{
	private RaycastHit hitInfo = new RaycastHit();
	private Transform tr;

	public void Awake()
	{
		tr = transform;
	}

	public void Update()
	{
		hitInfo = new RaycastHit();
		Physics.Raycast(tr.position, tr.forward, out hitInfo);
	}

	public RaycastHit GetHitInfo()
	{
		return hitInfo;
	}
}
