/*
 * Pairs two objects so that Active shows or hides both together.
 */
using System;
using UnityEngine;

[Serializable]
public class RandomBackGround
{
	public GameObject backGround;

	public GameObject palalat;

	public void Active(bool active)
	{
		backGround.SetActive(active);
		palalat.SetActive(active);
	}
}
