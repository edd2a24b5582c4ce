/*
 * Meshes made in code: a strip - a flat band of segments along z from its start, length long and
 * width wide, textured along its length - put into a mesh filter with its material.
 */
using UnityEngine;

public static class ExtendShape
{
    public class Strip
    {
        private readonly int m_segments;
        private readonly Vector3 m_startPos;
        private readonly MeshFilter m_filter;
        public Material material { get; private set; }

        public Strip(int segments, float length, float width, Vector3 startPos, MeshFilter filter, Material material)
        {
            m_segments = Mathf.Max(1, segments);
            m_startPos = startPos;
            m_filter = filter;
            this.material = material;
            Reset(length, width);
        }

        public void Reset(float length, float width)
        {
            Mesh mesh = m_filter.mesh;
            int rows = m_segments + 1;
            Vector3[] vertices = new Vector3[rows * 2];
            Vector2[] uv = new Vector2[rows * 2];
            int[] triangles = new int[m_segments * 6];
            for (int i = 0; i < rows; i++)
            {
                float at = (float)i / m_segments;
                vertices[i * 2] = m_startPos + new Vector3(-width / 2f, 0f, at * length);
                vertices[i * 2 + 1] = m_startPos + new Vector3(width / 2f, 0f, at * length);
                uv[i * 2] = new Vector2(0f, at);
                uv[i * 2 + 1] = new Vector2(1f, at);
            }
            for (int i = 0; i < m_segments; i++)
            {
                int v = i * 2;
                triangles[i * 6] = v;
                triangles[i * 6 + 1] = v + 2;
                triangles[i * 6 + 2] = v + 1;
                triangles[i * 6 + 3] = v + 1;
                triangles[i * 6 + 4] = v + 2;
                triangles[i * 6 + 5] = v + 3;
            }
            mesh.vertices = vertices;
            mesh.uv = uv;
            mesh.triangles = triangles;
        }
    }
}
