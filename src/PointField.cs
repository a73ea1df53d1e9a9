using UnityEngine;

[System.Serializable]
public class PointField : MonoBehaviour
{
	/// <summary>
	/// Waypoints in path order; fewer than two draws nothing.
	/// </summary>
	public Transform[] AItargets;
    public void OnDrawGizmos()
    {
        Gizmos.color = Color.cyan;
		for (int BG=0; BG < AItargets.Length-1;BG++)
		{
			Gizmos.DrawLine(AItargets[BG].position, AItargets[BG + 1].position);
			// The first waypoint gets no cube.
			Gizmos.DrawWireCube(AItargets[(BG)+1].position, new Vector3(1,1,1));
		}
    }
}
