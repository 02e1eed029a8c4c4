/*
 * UI mesh effect that recolours every vertex of a Graphic by its height, blending from bottomColor
 * at the lowest vertex to topColor at the highest.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;


    [AddComponentMenu("UI/Effects/Gradient")]
    public class Gradient : BaseMeshEffect
    {
        [SerializeField]
        private Color32 topColor = Color.white;
        [SerializeField]
        private Color32 bottomColor = Color.black;


        public override void ModifyMesh(VertexHelper vh)
        {
            if(!this.IsActive())
            {
                return;
            }

            List<UIVertex> vertexList = new List<UIVertex>();
            // The mesh is read as a flat triangle stream and rebuilt from that same stream after
            // colouring.
            vh.GetUIVertexStream(vertexList);

            int count = vertexList.Count;
            ApplyGradient(vertexList, 0, count);

            vh.Clear();
            vh.AddUIVertexTriangleStream(vertexList);
        }

        private void ApplyGradient(List<UIVertex> vertexList, int start, int end)
        {
            if(vertexList.Count == 0)
            {
                return;
            }

            // After the scan, top holds the smallest y and bottom holds the largest; both start
            // from the first vertex.
            float top = vertexList[0].position.y;
            float bottom = vertexList[0].position.y;

            for(int i = start; i < end; i++)
            {
                float y = vertexList[i].position.y;
                if(y > bottom)
                {
                    bottom = y;
                }
                else if(y < top)
                {
                    top = y;
                }
            }

            float uiElementHeight = bottom - top;

            for(int i = start; i < end; i++)
            {
                UIVertex uiVertex = vertexList[i];
                // The factor is 0 at the lowest vertex and 1 at the highest: with y running from
                // -10 to 10, a vertex at 5 gets 0.75 of the way toward topColor.
                uiVertex.color = Color32.Lerp(bottomColor, topColor, (uiVertex.position.y - top) / uiElementHeight);
                vertexList[i] = uiVertex;
            }
        }
    }
