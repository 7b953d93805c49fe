/*
 * Moves the object forward at a fixed speed each frame, and destroys it when its lifetime ends or
 * its remaining distance drops below zero.
 */
using UnityEngine;
[System.Serializable]
public class SimpleBullet : MonoBehaviour
{
	public float speed = 10;
	public float lifeTime = 0.5f;

	public float dist = 10000;
	private float spawnTime;
	private Transform tr;

	public void OnEnable()
	{
		tr = transform;
		spawnTime = Time.time;
	}

	public void Update()
	{
		tr.position += tr.forward * speed * Time.deltaTime;

		dist -= speed * Time.deltaTime;

		if (Time.time > spawnTime + lifeTime  ||  dist < 0)
			Spawner.Destroy(gameObject);
	}
}
