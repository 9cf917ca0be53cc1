/*
 * Rotates this object around the right hand while aiming and copies its rotation onto the hand
 * every frame. TurnArchery shows an effect (the main camera's first child, cached in OnEnable),
 * starts turning and enables the arrow. Shot hides the effect, stops turning and fires. SetArchery
 * restores the pose cached in OnEnable.
 */
using System;
using UnityEngine;

public class ArcheryControl : MonoBehaviour
{
	public float speed;

	public GameObject handRight;

	public GameObject archery;

	public ArrowControl arrowControl;

	[HideInInspector]
	public bool turn;

	public float maxAngle = 170f;

	private Vector3 eulerArchery;

	private Vector3 positionArchery;

	private GameObject effect;

	private void OnEnable()
	{
		eulerArchery = base.transform.localEulerAngles;
		positionArchery = base.transform.localPosition;
		if (effect == null)
		{
			effect = Camera.main.transform.GetChild(0).gameObject;
		}
	}

	private void Update()
	{
		try
		{
			if (turn)
			{
				// Once z reaches maxAngle (170 by default) it is pinned there; otherwise it turns
				// about the hand's position at speed degrees per second.
				if (base.transform.eulerAngles.z >= maxAngle)
				{
					base.transform.eulerAngles = new Vector3(0f, 0f, maxAngle);
				}
				else
				{
					base.transform.RotateAround(handRight.transform.position, Vector3.forward, speed * Time.deltaTime);
				}
				effect.transform.position = arrowControl.transform.position;
				// For example, a z of 170 sets the effect's grandchild to -10.
				effect.transform.GetChild(0).GetChild(0).eulerAngles = new Vector3(0f, 0f, base.transform.eulerAngles.z - 180f);
			}
			handRight.transform.eulerAngles = base.transform.eulerAngles;
		}
		catch (Exception exception)
		{
			Debug.LogException(exception);
		}
	}

	public void TurnArchery()
	{
		effect.SetActive(value: true);
		turn = true;
		arrowControl.gameObject.SetActive(value: true);
	}

	public void Shot()
	{
		effect.SetActive(value: false);
		turn = false;
		arrowControl.Shoot();
	}

	public void SetArchery()
	{
		base.transform.localEulerAngles = eulerArchery;
		base.transform.localPosition = positionArchery;
		arrowControl.SetArrow();
	}
}
