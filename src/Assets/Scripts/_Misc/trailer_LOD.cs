/*
 * Forces the highest-detail level on its LODGroup when Stuff.graphics_setting is 2; other settings
 * leave Unity's automatic LOD selection in place.
 */
using UnityEngine;

public class trailer_LOD : MonoBehaviour
{
    public LODGroup lodgroup;

    public virtual void Start ()
    {
        lodgroup = GetComponent(typeof(LODGroup)) as LODGroup;
        if (Stuff.graphics_setting == 2)
            lodgroup.ForceLOD(0);
        if (Stuff.graphics_setting == 0)
        {
        }
    }

    public virtual void ManualCulling ()
    {
    }

    public virtual void Main ()
    {
    }
}
