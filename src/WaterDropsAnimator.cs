/*
 * Steps a mesh through three textures after a wipe: Init shows the first, WipeWater starts a
 * timer, and LateUpdate switches to the second after one second and the third after two.
 */
using UnityEngine;

public class WaterDropsAnimator : MonoBehaviour
{
    public Texture2D[] water_textures;
    private float last_update_wiped;
    public MeshRenderer mesh_renderer;
    private int state;

    // Use this for initialization
    void Awake ()
    {
        // A per-renderer copy keeps the texture and colour changes off other renderers that share
        // the material.
        mesh_renderer.material = new Material(mesh_renderer.material);
    }

    public void Init()
    {
        mesh_renderer.material.mainTexture = water_textures[0];
        mesh_renderer.material.color = new Color(1f, 1f, 1f, 0.75f);
        state = 0;
    }

    public void WipeWater()
    {
        // States 4, 3 and 2 mark a wipe in progress or done, so only Init re-enables wiping.
        if (state != 4 && state != 3 && state != 2)
        {
            last_update_wiped = Time.time;
            state = 4;
        }
    }

    void LateUpdate()
    {
        if (Time.time - last_update_wiped > 1f && state == 4)
        {
            mesh_renderer.material.mainTexture = water_textures[1];
            state = 3;
        }

        if (Time.time - last_update_wiped > 2f && state == 3)
        {
            mesh_renderer.material.mainTexture = water_textures[2];
            state = 2;
        }
    }
}
