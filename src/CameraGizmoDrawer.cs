/*
 * Draws the camera's view volume as a gizmo, either a frustum or a box, then restores the previous
 * gizmo color and matrix.
 */
using UnityEngine;

[RequireComponent(typeof(Camera))]
[ExecuteInEditMode]
public class CameraGizmoDrawer : MonoBehaviour
{
	public Color gizmosColor = Color.gray;
 
	void OnDrawGizmos()
	{
		float fov = GetComponent<Camera>().fieldOfView;
		float orthographicSize = GetComponent<Camera>().orthographicSize;
		float farClipPlane = GetComponent<Camera>().farClipPlane;
		float nearClipPlane = GetComponent<Camera>().nearClipPlane;
		float aspect = GetComponent<Camera>().aspect;
 
		Color color = Gizmos.color;
		Gizmos.color = gizmosColor;
		
		Matrix4x4 matrix = Gizmos.matrix;
		// Scaling x by aspect widens a square frustum or box to the camera's shape.
		Gizmos.matrix = Matrix4x4.TRS(transform.position, transform.rotation, new Vector3(aspect, 1, 1));
		if (GetComponent<Camera>().orthographic) {
			// The box centre sits midway between the clip planes: near 0.3 and far 1000 put it at
			// 500.15.
			Gizmos.DrawWireCube(new Vector3(0, 0, (farClipPlane - nearClipPlane)/2 + nearClipPlane),
			                    new Vector3(orthographicSize * 2, orthographicSize * 2,  farClipPlane - nearClipPlane));
		} else {
			Gizmos.DrawFrustum(Vector3.zero, fov, farClipPlane, nearClipPlane, 1);
		}
		Gizmos.color = color;
		Gizmos.matrix = matrix;
	}
}
