/*
 * Unparents the object on start, then each late frame eases its position and rotation toward the
 * former parent.
 */
using UnityEngine;
using Rewired;

public class OptionsDelayedMovement : MonoBehaviour
{
	private Transform target;
	public float speed = 5.0f;

	private Transform tr;

	void Start()
	{
		tr = transform;
		target = transform.parent;
		tr.parent = null;
	}

	void LateUpdate()
	{
		Vector3 position = target.transform.position;
		Quaternion rotation = target.transform.rotation;

		// Lerp clamps its factor at 1, so with speed 5 any frame of 0.2 seconds or longer snaps
		// onto the target.
		tr.position = Vector3.Lerp(tr.position, position, speed * Time.deltaTime);
		tr.rotation = Quaternion.Lerp(tr.rotation, rotation, Time.deltaTime * speed);
	}
}
