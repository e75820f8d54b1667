/*
 * Each late frame, this object is placed a fixed height straight above the target and turned to
 * look down at it, with optional easing of the turn.
 */
using UnityEngine;

public class MirrorCameraFollowPosition : MonoBehaviour
{
	public Transform target;
	public float damping;
	public bool  smooth;
	public float height;

	void Start(){
		if(rigidbody) rigidbody.freezeRotation = true;
	}

	void LateUpdate() {
		if (target) {
			if (smooth) {
				Quaternion rotation = transform.rotation;
				// Using the target's backward direction as up keeps the target's rear toward the
				// top of the view.
				transform.LookAt(target, target.TransformDirection(Vector3.back));
				// The turn moves Time.deltaTime times damping of the way each frame, for example
				// 0.016 times 6, about a tenth; position is not eased.
				transform.rotation = Quaternion.Slerp(rotation, transform.rotation, Time.deltaTime * damping);
			} else {
				transform.LookAt(target, target.TransformDirection(Vector3.back));
			}
			transform.position = target.position + new Vector3 (0, height, 0);
		}
	}

	public MirrorCameraFollowPosition()  {
		damping = 6.0f;
		smooth = true;
		height=90;
	}
}
