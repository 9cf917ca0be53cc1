/*
 * Records the arrow's local pose on enable; after Shoot, each Update moves it along its own x axis
 * at speed per second, until SetArrow restores the pose and deactivates it.
 */
using UnityEngine;

public class ArrowControl : MonoBehaviour
{
	public float speed;

	private bool shot;

	private Vector3 eulerArrow;

	private Vector3 positionArrow;

	private void OnEnable()
	{
		eulerArrow = base.transform.localEulerAngles;
		positionArrow = base.transform.localPosition;
	}

	private void Update()
	{
		if (shot)
		{
			base.transform.Translate(speed * Time.deltaTime, 0f, 0f);
		}
	}

	public void Shoot()
	{
		shot = true;
	}

	public void SetArrow()
	{
		shot = false;
		base.transform.localEulerAngles = eulerArrow;
		base.transform.localPosition = positionArrow;
		base.gameObject.SetActive(value: false);
	}
}
