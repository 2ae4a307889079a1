/*
 * Animates a water material every frame, in edit mode too. It multiplies WaveSpeed by time/20 and
 * _WaveScale, wraps each component into [0,1) and writes the result to _WaveOffset.
 */
using UnityEngine;

namespace UnityStandardAssets.Water
{
    [ExecuteInEditMode]
    public class WaterBasic : MonoBehaviour
    {
        void Update()
        {
            Renderer suRenderer = GetComponent<Renderer>();
            if (!suRenderer)
            {
                return;
            }

            // Writing to sharedMaterial changes every renderer that shares this material.
            Material suMateryal = suRenderer.sharedMaterial;
            if (!suMateryal)
            {
                return;
            }

            Vector4 dalgaHizi = suMateryal.GetVector("WaveSpeed");
            float dalgaOlcek = suMateryal.GetFloat("_WaveScale");
            float zaman = Time.time / 20f;

            Vector4 kayma = dalgaHizi * (zaman * dalgaOlcek);
            // Wrapping keeps the offsets bounded as time grows. For example, 2.3 becomes 0.3.
            Vector4 sinirliKayma = new Vector4(Mathf.Repeat(kayma.x, 1f), Mathf.Repeat(kayma.y, 1f), Mathf.Repeat(kayma.z, 1f), Mathf.Repeat(kayma.w, 1f));
            suMateryal.SetVector("_WaveOffset", sinirliKayma);
        }
    }
}
