// Stand-in for the engine's terrain (UnityEngine): heights, alphamaps and trees held in real arrays;
// rays and overlaps meet the terrain by its heights.
using System;
using System.Linq;

namespace UnityEngine
{
    public struct TreeInstance
    {
        public Vector3 position;
        public float widthScale, heightScale;
        public Color color, lightmapColor;
        public int prototypeIndex;
    }
    public class TreePrototype { public GameObject prefab; }
    public class SplatPrototype { public Texture2D texture; }

    public class TerrainData : Object
    {
        public int heightmapResolution;
        public int alphamapLayers;
        public Vector3 size;
        float[,] heights;
        float[,,] alpha;
        public TreeInstance[] treeInstances = new TreeInstance[0];
        public TreePrototype[] treePrototypes = new TreePrototype[0];
        public SplatPrototype[] splatPrototypes = new SplatPrototype[0];
        public TerrainData(int heightmapResolution, int alphamapResolution, int layers, Vector3 size)
        {
            this.heightmapResolution = heightmapResolution; this.size = size; alphamapLayers = layers;
            heights = new float[heightmapResolution, heightmapResolution];
            alpha = new float[alphamapResolution, alphamapResolution, layers];
        }
        public int heightmapWidth => heights.GetLength(1);
        public int heightmapHeight => heights.GetLength(0);
        public int alphamapWidth => alpha.GetLength(1);
        public int alphamapHeight => alpha.GetLength(0);
        public float[,] GetHeights(int x, int y, int w, int h)
        {
            var r = new float[h, w];
            for (int i = 0; i < h; i++) for (int j = 0; j < w; j++) r[i, j] = heights[y + i, x + j];
            return r;
        }
        public void SetHeights(int x, int y, float[,] v)
        {
            for (int i = 0; i < v.GetLength(0); i++) for (int j = 0; j < v.GetLength(1); j++)
                if (y + i < heightmapHeight && x + j < heightmapWidth) heights[y + i, x + j] = Mathf.Clamp01(v[i, j]);
        }
        public float[,,] GetAlphamaps(int x, int y, int w, int h)
        {
            var r = new float[h, w, alphamapLayers];
            for (int i = 0; i < h; i++) for (int j = 0; j < w; j++) for (int k = 0; k < alphamapLayers; k++) r[i, j, k] = alpha[y + i, x + j, k];
            return r;
        }
        public void SetAlphamaps(int x, int y, float[,,] v)
        {
            for (int i = 0; i < v.GetLength(0); i++) for (int j = 0; j < v.GetLength(1); j++) for (int k = 0; k < v.GetLength(2); k++)
                if (y + i < alphamapHeight && x + j < alphamapWidth) alpha[y + i, x + j, k] = v[i, j, k];
        }
        // World height above the terrain's origin at a normalised point (bilinear).
        public float GetInterpolatedHeight(float nx, float nz)
        {
            float fx = Mathf.Clamp01(nx) * (heightmapWidth - 1), fz = Mathf.Clamp01(nz) * (heightmapHeight - 1);
            int x0 = (int)fx, z0 = (int)fz, x1 = Math.Min(x0 + 1, heightmapWidth - 1), z1 = Math.Min(z0 + 1, heightmapHeight - 1);
            float tx = fx - x0, tz = fz - z0;
            float h = heights[z0, x0] * (1 - tx) * (1 - tz) + heights[z0, x1] * tx * (1 - tz) + heights[z1, x0] * (1 - tx) * tz + heights[z1, x1] * tx * tz;
            return h * size.y;
        }
    }

    public class Terrain : MonoBehaviour
    {
        public TerrainData terrainData;
        /// <summary>
        /// These distances are only stored in this stub; nothing is culled or billboarded by them,
        /// as Unity's terrain does when it draws.
        /// </summary>
        public float treeDistance = 5000, detailObjectDistance = 80, treeBillboardDistance = 50;
        public static Terrain activeTerrain => (Terrain)FindObjectOfType(typeof(Terrain));
        public void AddTreeInstance(TreeInstance t) => terrainData.treeInstances = terrainData.treeInstances.Append(t).ToArray();
        /// <summary>
        /// Does nothing here, unlike Unity's Flush, which makes pending terrain changes take
        /// effect.
        /// </summary>
        public void Flush() { }
        public float SampleHeight(Vector3 p)
        {
            Vector3 o = transform.position, s = terrainData.size;
            return terrainData.GetInterpolatedHeight((p.x - o.x) / s.x, (p.z - o.z) / s.z);
        }
    }

    public class TerrainCollider : Collider
    {
        public TerrainData terrainData;
        Terrain T => GetComponent<Terrain>();
        internal override (Vector3, Vector3) LocalBox { get { var s = T.terrainData.size; return (s / 2, s / 2); } }
        internal override float HeightAt(Vector3 p)
        {
            Vector3 o = transform.position, s = T.terrainData.size;
            if (p.x < o.x || p.z < o.z || p.x > o.x + s.x || p.z > o.z + s.z) return float.NaN;
            return o.y + T.SampleHeight(p);
        }
        // Marches the ray over the height field.
        internal override bool Ray(Ray ray, float maxDist, out float dist)
        {
            dist = 0;
            float enter = 0;
            if (!bounds.Contains(ray.origin) && !base.Ray(ray, maxDist, out enter)) return false;
            float step = Math.Max(0.5f, T.terrainData.size.x / Math.Max(1, T.terrainData.heightmapWidth - 1) / 2);
            float prev = enter;
            for (float t = enter; t <= maxDist && t < enter + 1e5f; t += step)
            {
                Vector3 p = ray.GetPoint(t);
                float h = HeightAt(p);
                if (float.IsNaN(h)) { if (t > enter + step) return false; continue; }
                if (p.y <= h)
                {
                    float lo = prev, hi = t;
                    for (int i = 0; i < 20; i++) { float m = (lo + hi) / 2; Vector3 q = ray.GetPoint(m); float hq = HeightAt(q); if (!float.IsNaN(hq) && q.y <= hq) hi = m; else lo = m; }
                    dist = hi;
                    return true;
                }
                prev = t;
            }
            return false;
        }
    }
}
