using UnityEngine;

[System.Serializable]
public class CarEngineBOT13 : MonoBehaviour
{
	/// <summary>
	/// Speed in km/h, read by PointController against its MaximumSpeed.
	/// </summary>
	public float speed;
    public void FixedUpdate ()
	{
		Rigidbody Rigidbody = (Rigidbody)GetComponent(typeof(Rigidbody));
		speed = Rigidbody.velocity.magnitude * 3.6f;
	}
}
