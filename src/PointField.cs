/*
 * Draws cyan editor gizmos: lines between consecutive AItargets, and a unit wire cube on each
 * target after the first.
 */
using UnityEngine;

[System.Serializable]
public class PointField : MonoBehaviour
{
	public Transform[] AItargets;
    public void OnDrawGizmos()
    {
        Gizmos.color = Color.cyan;
		for (int i=0; i < AItargets.Length-1;i++)
		{
			Gizmos.DrawLine(AItargets[i].position, AItargets[i + 1].position);
			Gizmos.DrawWireCube(AItargets[i + 1].position, new Vector3(1,1,1));
		}
    }
}
