using UnityEngine;

public class ArrowControl : MonoBehaviour
{
	public float speed;

	private bool shot;

	private Vector3 euluArrow;

	private Vector3 posiArrow;

	private void OnEnable()
	{
		euluArrow = base.transform.localEulerAngles;
		posiArrow = base.transform.localPosition;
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
		base.transform.localEulerAngles = euluArrow;
		base.transform.localPosition = posiArrow;
		base.gameObject.SetActive(value: false);
	}
}
