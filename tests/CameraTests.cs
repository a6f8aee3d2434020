/*
 * Drives the camera with fake drags and pinches on stage 11 and in the collection, and checks the
 * angles and positions it reaches at its bounds. It then checks the camera gizmo: it draws a
 * frustum, or a box for an orthographic camera, and leaves the gizmo colour and matrix as it found
 * them.
 */
using UnityEngine;
using Xunit;

public class CameraTests : GameTest
{
	static Vector3 Angles(string name) { return Game.Find(name).transform.eulerAngles; }

	[Fact]
	public void DragTurnsOrPansAndPinchZoomsWithinLimits()
	{
		ToStage11();
		Run("drag 0 -200");
		Assert.Equal(20, Angles("CameraRig").x, 3);
		// A second equal drag reaches only 30, and 500 the other way ends at 350, which
		// eulerAngles reports for -10.
		Run("drag 0 -200");
		Assert.Equal(30, Angles("CameraRig").x, 3);
		Run("drag 0 500");
		Assert.Equal(350, Angles("CameraRig").x, 3);
		Run("drag 1000 0");
		Assert.Equal(90, Angles("CameraRig").y, 3);
		Run("drag -2000 0");
		Assert.Equal(270, Angles("CameraRig").y, 3);

		Run("pinch 100 150");
		Assert.Equal(11, Game.Find("Main Camera").transform.localPosition.z, 3);
		// The wider second pinch leaves z at 11, so zoom stops there.
		Run("pinch 100 1000");
		Assert.Equal(11, Game.Find("Main Camera").transform.localPosition.z, 3);

		Game.Start("English");
		Run("tap Collection", "wait 0.5", "drag 10 -100");
		Assert.Equal(-1, At("Camera").x, 3);
		Assert.Equal(6, At("Camera").y, 3);
		Run("drag -1000 1000");
		Assert.Equal(80, At("Camera").x, 3);
		Assert.Equal(-4, At("Camera").y, 3);
		Run("pinch 300 50");
		Assert.Equal(5, At("Camera").z, 3);
	}

	[Fact]
	public void GizmoDrawsTheFrustumOrTheOrthographicBoxAndRestores()
	{
		ToStage11();
		Run("show");
		Assert.Equal("Gizmos.DrawFrustum center (0.00, 0.00, 0.00) fov 60 far 1000 near 0.3 aspect 1 RGBA(0.50, 0.50, 0.50, 1.00) TRS (-2.50, 2.00, -2.00) (0.00, 0.00, 0.00) (1.78, 1.00, 1.00)", Last("Gizmos"));
		Assert.Equal(new Color(1, 1, 1, 1), Gizmos.color);
		Assert.Equal(Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1, 1, 1)), Gizmos.matrix);

		Find<Camera>("Main Camera").orthographic = true;
		Run("show");
		// The box centre z is (0.3 + 1000) / 2 = 500.15 and its depth is 1000 - 0.3 = 999.7, taken
		// from the near and far planes in the frustum line.
		Assert.StartsWith("Gizmos.DrawWireCube center (0.00, 0.00, 500.15) size (10.00, 10.00, 999.70)", Last("Gizmos"));
	}
}
