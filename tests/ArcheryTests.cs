/*
 * Xunit tests drive a Scene-built bow frame by frame and check the positions and angles that
 * follow from the stub transform maths for aiming, shooting, resetting, and hiding a background
 * together with its palalat.
 */
using UnityEngine;
using Xunit;

public class ArcheryTests
{
	/// <summary>
	/// Compares to three decimal places because float sine and cosine leave small errors, such as
	/// cos 90 degrees not being exactly zero.
	/// </summary>
	private static void At(float x, float y, Transform transform)
	{
		Assert.Equal(x, transform.position.x, 3);
		Assert.Equal(y, transform.position.y, 3);
	}

	[Fact]
	public void AimTurnsAboutTheHandUpToMaxAngle()
	{
		ArcheryControl bow = Scene.Build();
		bow.TurnArchery();
		Scene.Frame(bow);
		At(0f, 1f, bow.transform);
		Assert.Equal(90f, bow.handRight.transform.eulerAngles.z);
		Scene.Frame(bow);
		Scene.Frame(bow);
		Assert.Equal(170f, bow.transform.eulerAngles.z);
		Assert.Equal(-10f, Camera.main.transform.GetChild(0).GetChild(0).GetChild(0).eulerAngles.z);
	}

	[Fact]
	public void ShotFliesAlongTheAimAndSetArcheryPutsBack()
	{
		ArcheryControl bow = Scene.Build();
		ArrowControl arrow = bow.arrowControl;
		bow.TurnArchery();
		Scene.Frame(bow);
		bow.Shot();
		Scene.Frame(bow);
		// (0, 11) is the aimed bow point (0, 1) plus one frame of arrow speed 10 along the
		// 90-degree aim.
		At(0f, 11f, arrow.transform);
		bow.SetArchery();
		At(1f, 0f, bow.transform);
		At(1f, 0f, arrow.transform);
		Assert.Equal(0f, arrow.transform.eulerAngles.z);
		Assert.False(arrow.gameObject.activeSelf);
		bow.TurnArchery();
		Assert.True(arrow.gameObject.activeSelf);
	}

	[Fact]
	public void BackGroundHidesWithItsPalalat()
	{
		RandomBackGround random = new() { backGround = new(), palalat = new() };
		random.Active(false);
		Assert.False(random.backGround.activeSelf || random.palalat.activeSelf);
	}
}
